using System.Data;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.CompilerServices;
using RALTERIX;
using RALTERIX.Base;
using RALTERIX.CommClass;
using RALTERIX.DataSet;
using RALTERIX.DeskTopClass;
using RALTERIX.Device;
using RALTERIX.DeviceData;
using RALTERIX.DeviceManage;
using RALTERIX.DeviceProtocol;
using RALTERIX.DeviceTwoManage;
using RALTERIX.HelpTools;
using RALTERIX.Main;
using RALTERIX.Sql;
using RALTERIX.WindowClass;

namespace RALTERIX.SmokeRecord
{
    /// <summary>
    /// 烟尘采样界面之八：数据插入，烟尘记录进入表2
    /// </summary>
    partial class SmokeRecordInsert
    {
        /// <summary>
        /// 烟尘记录插入filter2数据表--直接插入
        /// </summary>
        /// <param name="selfObject">自身对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable InsertSmokeRecord(Smoke selfObject,int index)
        {
            // Default result: the empty DataTable2 of a new DataSet1 is returned when the position
            // mode is not 0 to 3, so callers get an empty table rather than null.
            DataSet1 ds = new DataSet1();
            DataTable dt = ds.DataTable2;
            if (selfObject.intSmokePositionSelectedIndex == 0)//单点
            {
                // Sample type 0 is gaseous; any other value, not only 1, takes the particulate
                // branch.
                if (selfObject.intAboutSmokePositionSelectedIndex == 0)//气态
                {
                    dt = SinglePointGaseous(selfObject,index);
                }
                else//颗粒
                {
                    dt = SinglePointParticle(selfObject,index);
                }
            }
            // These are separate ifs rather than else-if; the position mode is read once per test,
            // so at most one branch matches and assigns dt.
            if (selfObject.intSmokePositionSelectedIndex == 1)//99点
            {
                if (selfObject.intAboutSmokePositionSelectedIndex == 0)//气态
                {
                    dt = Point99Gaseous(selfObject,index);
                }
                else//颗粒
                {
                    dt = Point99Particle(selfObject,index);
                }
            }
            if (selfObject.intSmokePositionSelectedIndex == 2)//384点
            {
                if (selfObject.intAboutSmokePositionSelectedIndex == 0)///气态
                {
                    dt = Point384Gaseous(selfObject,index);
                }
                else//颗粒
                {
                    dt = Point384Particle(selfObject,index);
                }
            }
            // Targeted mode ignores the sample type and always uses a single builder.
            if (selfObject.intSmokePositionSelectedIndex == 3)//靶向
            {
                dt = TargetedPoint(selfObject,index);
            }
            return dt;
        }
    }
}
