/*
 * A 48-argument void callback carrying stair door data for three layers. It starts with a layer
 * count and ends with an average area and an average crack area, and every value is passed
 * positionally by value.
 */
namespace RALTERIX.Views
{
	/// <summary>
	/// Each layer lists doors one to three. Each door is given as width, height, single-door flag,
	/// crack width and count, so 5 values per door, 15 per layer and 45 across the three layers.
	/// With the count and the two averages this gives 48. All three layers are always passed
	/// whatever the count holds. Swapping two doubles or two flags still compiles, so check the
	/// order against each handler.
	/// </summary>
	public delegate void StairDoorAreaCalculateWindowPassValuesEventHandler(int intLayerNumbers_Stair,
		double dblDoorOneWidth_Layer1_Stair,
		double dblDoorOneHeight_Layer1_Stair,
		bool IsSingleDoorOne_Layer1_Stair,
		double dblDoorOneCrackWidth_Layer1_Stair,
		int intDoorOneNumber_Layer1_Stair,
		double dblDoorTwoWidth_Layer1_Stair,
		double dblDoorTwoHeight_Layer1_Stair,
		bool IsSingleDoorTwo_Layer1_Stair,
		double dblDoorTwoCrackWidth_Layer1_Stair,
		int intDoorTwoNumber_Layer1_Stair,
		double dblDoorThreeWidth_Layer1_Stair,
		double dblDoorThreeHeight_Layer1_Stair,
		bool IsSingleDoorThree_Layer1_Stair,
		double dblDoorThreeCrackWidth_Layer1_Stair,
		int intDoorThreeNumber_Layer1_Stair,
		double dblDoorOneWidth_Layer2_Stair,
		double dblDoorOneHeight_Layer2_Stair,
		bool IsSingleDoorOne_Layer2_Stair,
		double dblDoorOneCrackWidth_Layer2_Stair,
		int intDoorOneNumber_Layer2_Stair,
		double dblDoorTwoWidth_Layer2_Stair,
		double dblDoorTwoHeight_Layer2_Stair,
		bool IsSingleDoorTwo_Layer2_Stair,
		double dblDoorTwoCrackWidth_Layer2_Stair,
		int intDoorTwoNumber_Layer2_Stair,
		double dblDoorThreeWidth_Layer2_Stair,
		double dblDoorThreeHeight_Layer2_Stair,
		bool IsSingleDoorThree_Layer2_Stair,
		double dblDoorThreeCrackWidth_Layer2_Stair,
		int intDoorThreeNumber_Layer2_Stair,
		double dblDoorOneWidth_Layer3_Stair,
		double dblDoorOneHeight_Layer3_Stair,
		bool IsSingleDoorOne_Layer3_Stair,
		double dblDoorOneCrackWidth_Layer3_Stair,
		int intDoorOneNumber_Layer3_Stair,
		double dblDoorTwoWidth_Layer3_Stair,
		double dblDoorTwoHeight_Layer3_Stair,
		bool IsSingleDoorTwo_Layer3_Stair,
		double dblDoorTwoCrackWidth_Layer3_Stair,
		int intDoorTwoNumber_Layer3_Stair,
		double dblDoorThreeWidth_Layer3_Stair,
		double dblDoorThreeHeight_Layer3_Stair,
		bool IsSingleDoorThree_Layer3_Stair,
		double dblDoorThreeCrackWidth_Layer3_Stair,
		int intDoorThreeNumber_Layer3_Stair,
		double dblDoorAverageArea_Stair,
		double dblDoorAverageCrackArea_Stair);
}
