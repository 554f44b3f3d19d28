/*
 * Stores door sizes, door counts, flows, areas and supply-port figures for the AirSupply user
 * control in private fields, each reached through a public property whose getter returns the field
 * and whose setter assigns it. The values fall into groups: stair doors on layer 3; front-room
 * doors on layers 1 to 3, each with three door kinds given by width, height and count plus
 * total-area and flow slots; then a leakage pressure and supply-port data. The setters do no
 * checks, so zero, negative or NaN values are kept as given. Totals and averages hold whatever was
 * last assigned and are not recomputed here when their inputs change. Because the class is
 * partial, the rest of it can read and write these fields directly without going through the
 * properties.
 */
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Reporting.WinForms;
using System.Net.Mail;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// AirSupply.xaml 的交互逻辑
    /// </summary>
    public partial class AirSupply : UserControl
    {
        /// <summary>
        /// Backing storage for every double-valued property in this part. As instance fields they
        /// start at 0.0, so reading any property before it is set gives 0.0 rather than an error.
        /// One field, m_dblSupplyPortFlow_Stair, is exposed under the property name
        /// dblEachSupplyPortFlow_Stair rather than a name that matches it.
        /// </summary>
        private double m_dblStairDoorOneWidth_Layer3 , m_dblStairDoorOneHeight_Layer3 , m_dblStairDoorTwoWidth_Layer3 , m_dblStairDoorTwoHeight_Layer3 , m_dblStairDoorThreeWidth_Layer3 , m_dblStairDoorThreeHeight_Layer3 , m_dblDoorVelocity_Layer3 , m_dblDoorFlow_FrontRoomStair_Layer3 , m_dblFrontRoomDoorAverageArea_FrontRoomStair , m_dblDoorAverageVelocity_FrontRoomStair , m_dblDoorOneWidth_Layer1_FrontRoom , m_dblDoorOneHeight_Layer1_FrontRoom , m_dblDoorTwoWidth_Layer1_FrontRoom , m_dblDoorTwoHeight_Layer1_FrontRoom , m_dblDoorThreeWidth_Layer1_FrontRoom , m_dblDoorThreeHeight_Layer1_FrontRoom , m_dblDoorTatolArea_Layer1_FrontRoom , m_dblDoorFlow_FrontRoom_Layer1 , m_dblDoorOneWidth_Layer2_FrontRoom , m_dblDoorOneHeight_Layer2_FrontRoom , m_dblDoorTwoWidth_Layer2_FrontRoom , m_dblDoorTwoHeight_Layer2_FrontRoom , m_dblDoorThreeWidth_Layer2_FrontRoom , m_dblDoorThreeHeight_Layer2_FrontRoom , m_dblDoorTatolArea_Layer2_FrontRoom , m_dblDoorFlow_FrontRoom_Layer2 , m_dblDoorOneWidth_Layer3_FrontRoom , m_dblDoorOneHeight_Layer3_FrontRoom , m_dblDoorTwoWidth_Layer3_FrontRoom , m_dblDoorTwoHeight_Layer3_FrontRoom , m_dblDoorThreeWidth_Layer3_FrontRoom , m_dblDoorThreeHeight_Layer3_FrontRoom , m_dblDoorFlow_FrontRoom_Layer3 , m_dblDoorTatolArea_Layer3_FrontRoom , m_dblDoorAverageArea_FrontRoom , m_dblCalculateLeakFlowDeltaPress_Stair , m_dblSupplyPortFlow_Stair , m_dblSupplyPortLength_Stair , m_dblSupplyPortWidth_Stair , m_dblSupplyPortFactor_Stair , m_dblSupplyPortVelocity_Stair , m_dblValueByFormule_Stair ;
        /// <summary>
        /// Backing storage for every integer count property in this part, each starting at 0. A
        /// door kind whose count is never set stays at 0 rather than at some default of one door.
        /// </summary>
        private int m_intStairDoorOneNumber_Layer3 , m_intStairDoorTwoNumber_Layer3 , m_intStairDoorThreeNumber_Layer3 , m_intLayerNumbers_FrontRoom , m_intDoorOneNumber_Layer1_FrontRoom , m_intDoorTwoNumber_Layer1_FrontRoom , m_intDoorThreeNumber_Layer1_FrontRoom , m_intDoorOneNumber_Layer2_FrontRoom , m_intDoorTwoNumber_Layer2_FrontRoom , m_intDoorThreeNumber_Layer2_FrontRoom , m_intDoorOneNumber_Layer3_FrontRoom , m_intDoorTwoNumber_Layer3_FrontRoom , m_intDoorThreeNumber_Layer3_FrontRoom , m_intLeakWindDoorNumber_Stair , m_intSupplyPortNumber_Stair ;

        /// <summary>
        /// Start of the layer 3 stair door group: width, height and count for each of three door
        /// kinds, then a velocity and a flow. Each width/height/count triple is stored separately,
        /// so a maintainer must keep all three consistent; nothing here links them.
        /// </summary>
        public double dblStairDoorOneWidth_Layer3
        {
            get { return m_dblStairDoorOneWidth_Layer3; }
            set { m_dblStairDoorOneWidth_Layer3 = value; }
        }

        public double dblStairDoorOneHeight_Layer3
        {
            get { return m_dblStairDoorOneHeight_Layer3; }
            set { m_dblStairDoorOneHeight_Layer3 = value; }
        }

        /// <summary>
        /// Count for the first stair door kind. The type is int, so fractional counts cannot be
        /// stored, but negative counts are accepted unchanged.
        /// </summary>
        public int intStairDoorOneNumber_Layer3
        {
            get { return m_intStairDoorOneNumber_Layer3; }
            set { m_intStairDoorOneNumber_Layer3 = value; }
        }

        public double dblStairDoorTwoWidth_Layer3
        {
            get { return m_dblStairDoorTwoWidth_Layer3; }
            set { m_dblStairDoorTwoWidth_Layer3 = value; }
        }

        public double dblStairDoorTwoHeight_Layer3
        {
            get { return m_dblStairDoorTwoHeight_Layer3; }
            set { m_dblStairDoorTwoHeight_Layer3 = value; }
        }

        public int intStairDoorTwoNumber_Layer3
        {
            get { return m_intStairDoorTwoNumber_Layer3; }
            set { m_intStairDoorTwoNumber_Layer3 = value; }
        }

        public double dblStairDoorThreeWidth_Layer3
        {
            get { return m_dblStairDoorThreeWidth_Layer3; }
            set { m_dblStairDoorThreeWidth_Layer3 = value; }
        }

        public double dblStairDoorThreeHeight_Layer3
        {
            get { return m_dblStairDoorThreeHeight_Layer3; }
            set { m_dblStairDoorThreeHeight_Layer3 = value; }
        }

        public int intStairDoorThreeNumber_Layer3
        {
            get { return m_intStairDoorThreeNumber_Layer3; }
            set { m_intStairDoorThreeNumber_Layer3 = value; }
        }

        /// <summary>
        /// A single velocity for layer 3, stored as given, with no relation to the door sizes
        /// enforced here.
        /// </summary>
        public double dblDoorVelocity_Layer3
        {
            get { return m_dblDoorVelocity_Layer3; }
            set { m_dblDoorVelocity_Layer3 = value; }
        }

        /// <summary>
        /// Flow slot for the front-room/stair case on layer 3. It is only stored, so it does not
        /// follow later changes to the door dimensions above; it holds the last assigned value.
        /// </summary>
        public double dblDoorFlow_FrontRoomStair_Layer3
        {
            get { return m_dblDoorFlow_FrontRoomStair_Layer3; }
            set { m_dblDoorFlow_FrontRoomStair_Layer3 = value; }
        }

        /// <summary>
        /// Average front-room door area for the front-room/stair case, kept apart from
        /// dblDoorAverageArea_FrontRoom further down. The two are separate fields, so setting one
        /// leaves the other as it was.
        /// </summary>
        public double dblFrontRoomDoorAverageArea_FrontRoomStair
        {
            get { return m_dblFrontRoomDoorAverageArea_FrontRoomStair; }
            set { m_dblFrontRoomDoorAverageArea_FrontRoomStair = value; }
        }

        /// <summary>
        /// Average door velocity for the front-room/stair case, a plain stored value that pairs by
        /// name with the average area just above.
        /// </summary>
        public double dblDoorAverageVelocity_FrontRoomStair
        {
            get { return m_dblDoorAverageVelocity_FrontRoomStair; }
            set { m_dblDoorAverageVelocity_FrontRoomStair = value; }
        }

        /// <summary>
        /// Number of front-room layers, stored as given. Storage exists only for layers 1, 2 and 3.
        /// Setting this to 5, for example, adds no room for layers 4 and 5, and setting it to 1
        /// does not clear the layer 2 and 3 values.
        /// </summary>
        public int intLayerNumbers_FrontRoom
        {
            get { return m_intLayerNumbers_FrontRoom; }
            set { m_intLayerNumbers_FrontRoom = value; }
        }

        /// <summary>
        /// Start of the layer 1 front-room door group, which has the same shape as the layer 2 and
        /// layer 3 groups: width, height and count for door kinds one to three, then total area and
        /// flow.
        /// </summary>
        public double dblDoorOneWidth_Layer1_FrontRoom
        {
            get { return m_dblDoorOneWidth_Layer1_FrontRoom; }
            set { m_dblDoorOneWidth_Layer1_FrontRoom = value; }
        }

        public double dblDoorOneHeight_Layer1_FrontRoom
        {
            get { return m_dblDoorOneHeight_Layer1_FrontRoom; }
            set { m_dblDoorOneHeight_Layer1_FrontRoom = value; }
        }

        public int intDoorOneNumber_Layer1_FrontRoom
        {
            get { return m_intDoorOneNumber_Layer1_FrontRoom; }
            set { m_intDoorOneNumber_Layer1_FrontRoom = value; }
        }

        public double dblDoorTwoWidth_Layer1_FrontRoom
        {
            get { return m_dblDoorTwoWidth_Layer1_FrontRoom; }
            set { m_dblDoorTwoWidth_Layer1_FrontRoom = value; }
        }

        public double dblDoorTwoHeight_Layer1_FrontRoom
        {
            get { return m_dblDoorTwoHeight_Layer1_FrontRoom; }
            set { m_dblDoorTwoHeight_Layer1_FrontRoom = value; }
        }

        public int intDoorTwoNumber_Layer1_FrontRoom
        {
            get { return m_intDoorTwoNumber_Layer1_FrontRoom; }
            set { m_intDoorTwoNumber_Layer1_FrontRoom = value; }
        }

        public double dblDoorThreeWidth_Layer1_FrontRoom
        {
            get { return m_dblDoorThreeWidth_Layer1_FrontRoom; }
            set { m_dblDoorThreeWidth_Layer1_FrontRoom = value; }
        }

        public double dblDoorThreeHeight_Layer1_FrontRoom
        {
            get { return m_dblDoorThreeHeight_Layer1_FrontRoom; }
            set { m_dblDoorThreeHeight_Layer1_FrontRoom = value; }
        }

        public int intDoorThreeNumber_Layer1_FrontRoom
        {
            get { return m_intDoorThreeNumber_Layer1_FrontRoom; }
            set { m_intDoorThreeNumber_Layer1_FrontRoom = value; }
        }

        /// <summary>
        /// Total door area slot for layer 1. It does not follow the widths, heights and counts
        /// above. If dblDoorOneWidth_Layer1_FrontRoom is changed to 1.5, this property still
        /// returns its earlier value, 0.0 if it was never assigned, until something assigns it
        /// again.
        /// </summary>
        public double dblDoorTatolArea_Layer1_FrontRoom
        {
            get { return m_dblDoorTatolArea_Layer1_FrontRoom; }
            set { m_dblDoorTatolArea_Layer1_FrontRoom = value; }
        }

        /// <summary>
        /// Door flow for layer 1 front-room doors, stored as given and independent of the area slot
        /// above.
        /// </summary>
        public double dblDoorFlow_FrontRoom_Layer1
        {
            get { return m_dblDoorFlow_FrontRoom_Layer1; }
            set { m_dblDoorFlow_FrontRoom_Layer1 = value; }
        }

        /// <summary>
        /// Start of the layer 2 front-room door group, which mirrors layer 1 member for member,
        /// including the total-area and flow slots at its end.
        /// </summary>
        public double dblDoorOneWidth_Layer2_FrontRoom
        {
            get { return m_dblDoorOneWidth_Layer2_FrontRoom; }
            set { m_dblDoorOneWidth_Layer2_FrontRoom = value; }
        }

        public double dblDoorOneHeight_Layer2_FrontRoom
        {
            get { return m_dblDoorOneHeight_Layer2_FrontRoom; }
            set { m_dblDoorOneHeight_Layer2_FrontRoom = value; }
        }

        public int intDoorOneNumber_Layer2_FrontRoom
        {
            get { return m_intDoorOneNumber_Layer2_FrontRoom; }
            set { m_intDoorOneNumber_Layer2_FrontRoom = value; }
        }

        public double dblDoorTwoWidth_Layer2_FrontRoom
        {
            get { return m_dblDoorTwoWidth_Layer2_FrontRoom; }
            set { m_dblDoorTwoWidth_Layer2_FrontRoom = value; }
        }

        public double dblDoorTwoHeight_Layer2_FrontRoom
        {
            get { return m_dblDoorTwoHeight_Layer2_FrontRoom; }
            set { m_dblDoorTwoHeight_Layer2_FrontRoom = value; }
        }

        public int intDoorTwoNumber_Layer2_FrontRoom
        {
            get { return m_intDoorTwoNumber_Layer2_FrontRoom; }
            set { m_intDoorTwoNumber_Layer2_FrontRoom = value; }
        }

        public double dblDoorThreeWidth_Layer2_FrontRoom
        {
            get { return m_dblDoorThreeWidth_Layer2_FrontRoom; }
            set { m_dblDoorThreeWidth_Layer2_FrontRoom = value; }
        }

        public double dblDoorThreeHeight_Layer2_FrontRoom
        {
            get { return m_dblDoorThreeHeight_Layer2_FrontRoom; }
            set { m_dblDoorThreeHeight_Layer2_FrontRoom = value; }
        }

        public int intDoorThreeNumber_Layer2_FrontRoom
        {
            get { return m_intDoorThreeNumber_Layer2_FrontRoom; }
            set { m_intDoorThreeNumber_Layer2_FrontRoom = value; }
        }

        /// <summary>
        /// Total door area slot for layer 2. Like the layer 1 total, it is only a stored value.
        /// </summary>
        public double dblDoorTatolArea_Layer2_FrontRoom
        {
            get { return m_dblDoorTatolArea_Layer2_FrontRoom; }
            set { m_dblDoorTatolArea_Layer2_FrontRoom = value; }
        }

        public double dblDoorFlow_FrontRoom_Layer2
        {
            get { return m_dblDoorFlow_FrontRoom_Layer2; }
            set { m_dblDoorFlow_FrontRoom_Layer2 = value; }
        }

        /// <summary>
        /// Start of the layer 3 front-room door group, separate from the layer 3 stair door fields
        /// at the top even though both describe layer 3 doors.
        /// </summary>
        public double dblDoorOneWidth_Layer3_FrontRoom
        {
            get { return m_dblDoorOneWidth_Layer3_FrontRoom; }
            set { m_dblDoorOneWidth_Layer3_FrontRoom = value; }
        }

        public double dblDoorOneHeight_Layer3_FrontRoom
        {
            get { return m_dblDoorOneHeight_Layer3_FrontRoom; }
            set { m_dblDoorOneHeight_Layer3_FrontRoom = value; }
        }

        public int intDoorOneNumber_Layer3_FrontRoom
        {
            get { return m_intDoorOneNumber_Layer3_FrontRoom; }
            set { m_intDoorOneNumber_Layer3_FrontRoom = value; }
        }

        public double dblDoorTwoWidth_Layer3_FrontRoom
        {
            get { return m_dblDoorTwoWidth_Layer3_FrontRoom; }
            set { m_dblDoorTwoWidth_Layer3_FrontRoom = value; }
        }

        public double dblDoorTwoHeight_Layer3_FrontRoom
        {
            get { return m_dblDoorTwoHeight_Layer3_FrontRoom; }
            set { m_dblDoorTwoHeight_Layer3_FrontRoom = value; }
        }

        public int intDoorTwoNumber_Layer3_FrontRoom
        {
            get { return m_intDoorTwoNumber_Layer3_FrontRoom; }
            set { m_intDoorTwoNumber_Layer3_FrontRoom = value; }
        }

        public double dblDoorThreeWidth_Layer3_FrontRoom
        {
            get { return m_dblDoorThreeWidth_Layer3_FrontRoom; }
            set { m_dblDoorThreeWidth_Layer3_FrontRoom = value; }
        }

        public double dblDoorThreeHeight_Layer3_FrontRoom
        {
            get { return m_dblDoorThreeHeight_Layer3_FrontRoom; }
            set { m_dblDoorThreeHeight_Layer3_FrontRoom = value; }
        }

        public int intDoorThreeNumber_Layer3_FrontRoom
        {
            get { return m_intDoorThreeNumber_Layer3_FrontRoom; }
            set { m_intDoorThreeNumber_Layer3_FrontRoom = value; }
        }

        /// <summary>
        /// In the layer 3 group the flow property comes before the total-area property, the reverse
        /// of layers 1 and 2. The storage is the same either way; only the declaration order
        /// differs.
        /// </summary>
        public double dblDoorFlow_FrontRoom_Layer3
        {
            get { return m_dblDoorFlow_FrontRoom_Layer3; }
            set { m_dblDoorFlow_FrontRoom_Layer3 = value; }
        }

        public double dblDoorTatolArea_Layer3_FrontRoom
        {
            get { return m_dblDoorTatolArea_Layer3_FrontRoom; }
            set { m_dblDoorTatolArea_Layer3_FrontRoom = value; }
        }

        /// <summary>
        /// Average door area across the front-room layers. It is a stored value, so it does not
        /// change when any per-layer total or intLayerNumbers_FrontRoom changes.
        /// </summary>
        public double dblDoorAverageArea_FrontRoom
        {
            get { return m_dblDoorAverageArea_FrontRoom; }
            set { m_dblDoorAverageArea_FrontRoom = value; }
        }

        /// <summary>
        /// Pressure difference for the stair leakage-flow calculation, held as given. It has no
        /// unit conversion or range check.
        /// </summary>
        public double dblCalculateLeakFlowDeltaPress_Stair
        {
            get { return m_dblCalculateLeakFlowDeltaPress_Stair; }
            set { m_dblCalculateLeakFlowDeltaPress_Stair = value; }
        }

        /// <summary>
        /// Number of doors counted for stair leakage, separate from the per-kind stair door counts
        /// above.
        /// </summary>
        public int intLeakWindDoorNumber_Stair
        {
            get { return m_intLeakWindDoorNumber_Stair; }
            set { m_intLeakWindDoorNumber_Stair = value; }
        }

        /// <summary>
        /// Number of stair supply ports. It starts at 0, so anything that divides by it before it
        /// is set would be dividing by zero.
        /// </summary>
        public int intSupplyPortNumber_Stair
        {
            get { return m_intSupplyPortNumber_Stair; }
            set { m_intSupplyPortNumber_Stair = value; }
        }

        /// <summary>
        /// Reads and writes m_dblSupplyPortFlow_Stair. The property name carries "Each" while the
        /// field name does not, so code in the same class that uses the field directly and code
        /// that uses this property share one value.
        /// </summary>
        public double dblEachSupplyPortFlow_Stair
        {
            get { return m_dblSupplyPortFlow_Stair; }
            set { m_dblSupplyPortFlow_Stair = value; }
        }

        /// <summary>
        /// Supply port length and width are kept as two separate values. Any port area has to be
        /// formed from both by the code that reads them.
        /// </summary>
        public double dblSupplyPortLength_Stair
        {
            get { return m_dblSupplyPortLength_Stair; }
            set { m_dblSupplyPortLength_Stair = value; }
        }

        public double dblSupplyPortWidth_Stair
        {
            get { return m_dblSupplyPortWidth_Stair; }
            set { m_dblSupplyPortWidth_Stair = value; }
        }

        /// <summary>
        /// Supply port factor, stored as given with no bounds, so values outside any expected range
        /// are kept.
        /// </summary>
        public double dblSupplyPortFactor_Stair
        {
            get { return m_dblSupplyPortFactor_Stair; }
            set { m_dblSupplyPortFactor_Stair = value; }
        }

        /// <summary>
        /// Supply port velocity, a stored value that does not follow the port flow, size or factor
        /// above it.
        /// </summary>
        public double dblSupplyPortVelocity_Stair
        {
            get { return m_dblSupplyPortVelocity_Stair; }
            set { m_dblSupplyPortVelocity_Stair = value; }
        }

        /// <summary>
        /// Result slot for the stair formula value. Like the other derived slots it only holds what
        /// was last assigned, and it starts at 0.0.
        /// </summary>
        public double dblValueByFormule_Stair
        {
            get { return m_dblValueByFormule_Stair; }
            set { m_dblValueByFormule_Stair = value; }
        }
    }
}
