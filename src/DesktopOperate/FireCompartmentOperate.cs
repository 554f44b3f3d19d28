/*
 * Finds the SmokeSystem that holds a FireCompartment by walking up its parent chain: TabItem, then
 * TabControl, then Grid, then SmokeSystem.
 */
using System.Windows;
using System.Windows.Controls;

using RALTERIX.DataSet;
using RALTERIX.DeskTopClass;
namespace RALTERIX.DesktopOperate
{
    /// <summary>
    /// 防火分区操作类
    /// </summary>
    public class FireCompartmentOperate
    {
        /// <summary>
        /// 根据防火分区获得所属的烟控系统类
        /// </summary>
        /// <param name="currFireCompartment">防火分区类</param>
        /// <returns></returns>
        public static SmokeSystem GetSmokeSystemByFireCompartment(FireCompartment currFireCompartment)
        {
            // If a checked parent is not of the exact type (GetType equality, so subclasses fail),
            // the method returns this new, unattached SmokeSystem instead of null.
            SmokeSystem myResult = new SmokeSystem();

            //获得父级（TabItem）
            DependencyObject myParentObject = currFireCompartment.Parent;
            //先判断能否转型为TabItem
            if (myParentObject.GetType() == typeof(TabItem))
            {
                //转化为TabItem
                TabItem currTabItem = myParentObject as TabItem;

                //父级（TabControl）
                TabControl myTabControl = currTabItem.Parent as TabControl;

                //获得父级（Grid）
                DependencyObject myGrid = myTabControl.Parent;
                if (myGrid.GetType() == typeof(Grid))
                {
                    //将Object转型为Grid
                    Grid currGrid = myGrid as Grid;

                    //获得父容器（StackPanel）
                    DependencyObject myStackPanel = currGrid.Parent;
                    //判断能否转型为StackPanel
                    if (myStackPanel.GetType() == typeof(SmokeSystem))
                    {
                        // Reached only when the Grid's parent is itself a SmokeSystem, so this
                        // cast cannot give null.
                        myResult = myStackPanel as SmokeSystem;

                        
                    }
                }

            }
            return myResult;

        }

    }
}
