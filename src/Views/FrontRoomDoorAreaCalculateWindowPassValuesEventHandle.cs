/*
 * A 32-argument void callback carrying front-room door data for three layers. It starts with a
 * layer count and ends with per-layer totals and an average, all passed positionally by value.
 */
namespace RALTERIX.Views
{
	/// <summary>
	/// The layer count comes first, then Layer1, Layer2 and Layer3. Each layer lists width, height
	/// and count for doors one to three, which is nine values per layer and 27 in all. Three layer
	/// totals and the average follow. All three layers' slots are always supplied whatever the
	/// count holds, and swapping two doubles still compiles, so check the order against each
	/// handler.
	/// </summary>
	public delegate void FrontRoomDoorAreaCalculateWindowPassValuesEventHandler(int intLayerNumbers_FrontRoom,
		double dblDoorOneWidth_Layer1_FrontRoom,
		double dblDoorOneHeight_Layer1_FrontRoom,
		int intDoorOneNumber_Layer1_FrontRoom,
		double dblDoorTwoWidth_Layer1_FrontRoom,
		double dblDoorTwoHeight_Layer1_FrontRoom,
		int intDoorTwoNumber_Layer1_FrontRoom,
		double dblDoorThreeWidth_Layer1_FrontRoom,
		double dblDoorThreeHeight_Layer1_FrontRoom,
		int intDoorThreeNumber_Layer1_FrontRoom,
		double dblDoorOneWidth_Layer2_FrontRoom,
		double dblDoorOneHeight_Layer2_FrontRoom,
		int intDoorOneNumber_Layer2_FrontRoom,
		double dblDoorTwoWidth_Layer2_FrontRoom,
		double dblDoorTwoHeight_Layer2_FrontRoom,
		int intDoorTwoNumber_Layer2_FrontRoom,
		double dblDoorThreeWidth_Layer2_FrontRoom,
		double dblDoorThreeHeight_Layer2_FrontRoom,
		int intDoorThreeNumber_Layer2_FrontRoom,
		double dblDoorOneWidth_Layer3_FrontRoom,
		double dblDoorOneHeight_Layer3_FrontRoom,
		int intDoorOneNumber_Layer3_FrontRoom,
		double dblDoorTwoWidth_Layer3_FrontRoom,
		double dblDoorTwoHeight_Layer3_FrontRoom,
		int intDoorTwoNumber_Layer3_FrontRoom,
		double dblDoorThreeWidth_Layer3_FrontRoom,
		double dblDoorThreeHeight_Layer3_FrontRoom,
		int intDoorThreeNumber_Layer3_FrontRoom,
		double dblDoorTatolArea_Layer1_FrontRoom,
		double dblDoorTatolArea_Layer2_FrontRoom,
		double dblDoorTatolArea_Layer3_FrontRoom,
		double dblDoorAverageArea_FrontRoom);
}
