/*
 * Picks which calculation-report table to build for one smoke exhaust system, based on two
 * selections held on the Smoke object: the smoke position and the about-position. Each pair of
 * selections maps to one numbered step's builder, which gets the same object and system index. The
 * table that builder returns is handed back to the caller unchanged.
 */
using System.Data;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.CompilerServices;
using RALTERIX;
using RALTERIX.DataSet;
using RALTERIX.DeskTopClass;
using RALTERIX.Main;

namespace RALTERIX.DesktopOperate
{
    /// <summary>
    /// 排烟功能类：计算书
    /// </summary>
    partial class SmokeOperate
    {
        /// <summary>
        /// 根据位置，返回相应步骤的计算书DataTable
        /// </summary>
        /// <param name="selfObject">排烟的类</param>
        /// <param name="index">系统编号</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetReportDataTable(Smoke selfObject,int index)
        {
            // The DataTable2 of a new DataSet1 is the fallback, so a position outside 0 to 3
            // returns that table rather than null.
            DataSet1 ds = new DataSet1();
            DataTable dt = ds.DataTable2;
            if (selfObject.intSmokePositionSelectedIndex == 0)//紧贴棚顶
            {
                // About-position 0 takes the first step; any other value, not only 1, takes the
                // second. The steps follow TabControlOperate.GetMachineSmokeFlowDictionary.
                if (selfObject.intAboutSmokePositionSelectedIndex == 0)
                {
                    dt = ReportBuilders.SmokeReportBuilder.BuildSmokeReportTable(selfObject,index);//Four
                }
                else
                {
                    dt = RALTERIX.CalculateResult.SmokeResultTables.BuildTable_Three(selfObject,index);//Three
                }
            }
            // Positions 1 and 2 use the same two-way split on the about-position as position 0,
            // each with its own pair of steps.
            if (selfObject.intSmokePositionSelectedIndex == 1)//梁下外凸
            {
                if (selfObject.intAboutSmokePositionSelectedIndex == 0)
                {
                    dt = SmokeCalculation.CalculationReport.CreateSmokeFiveTable(selfObject,index);//Five
                }
                else
                {
                    dt = BuildSmokeCalculationTable(selfObject,index);//Six
                }
            }
            if (selfObject.intSmokePositionSelectedIndex == 2)//梁面深入
            {
                if (selfObject.intAboutSmokePositionSelectedIndex == 0)
                {
                    // For example, position 2 with about-position 0 returns step One's table,
                    // while about-position 1 or 5 returns step Two's.
                    dt = RALTERIX.DeskTopForm.CalculateResultForm.GetCornerResultTable(selfObject,index);//One
                }
                else
                {
                    dt = SmokeReport.SmokeTableBuilder.BuildSmokeCalculationTable(selfObject,index);//Two
                }
            }
            // Position 3 ignores the about-position and always uses step Seven's builder.
            if (selfObject.intSmokePositionSelectedIndex == 3)//悬窗卷帘
            {
                dt = ReportBuilders.ReportTableBuilder.BuildSmokeExhaustTable(selfObject,index);//Seven
            }
            // Whichever builder ran supplies the result; this method adds no rows or columns of
            // its own.
            return dt;
        }
    }
}
