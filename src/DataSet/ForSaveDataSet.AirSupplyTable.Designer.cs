namespace RALTERIX.DataSet {
    
    
    /// <summary>
    ///表示类型化数据集。
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    public partial class ForSaveDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DataTableAirSupplyDataTable : global::System.Data.TypedTableBase<DataTableAirSupplyRow> {
            private global::System.Data.DataColumn columnTotalPower;
            private global::System.Data.DataColumn columnPowerMeasurement;
            private global::System.Data.DataColumn columnVibrationHvCatchHoodFrom;
            private global::System.Data.DataColumn columnVibrationHvCatchHoodTo;
            private global::System.Data.DataColumn columnVibrationHvFrameFrom;
            private global::System.Data.DataColumn columnVibrationHvFrameTo;
            private global::System.Data.DataColumn columnVibrationHvAlarmTime;
            private global::System.Data.DataColumn columnVibrationHvAlarm;
            private global::System.Data.DataColumn columnVibrationHvProtectionStatus;
            private global::System.Data.DataColumn columnVibrationHvProtectionTime;
            private global::System.Data.DataColumn columnRefArrangementHvUpperTemp;
            private global::System.Data.DataColumn columnRefArrangementHvLowerTemp;
            private global::System.Data.DataColumn columnRefArrangementHvFrame;
            private global::System.Data.DataColumn columnRefArrangementHvMiddleTemp;
            private global::System.Data.DataColumn columnRefArrangementHvAlarmCriteria;
            private global::System.Data.DataColumn columnRefArrangementHvAlarmTime;
            private global::System.Data.DataColumn columnStatorResistanceReadingNo;
            private global::System.Data.DataColumn columnStatorResistanceTotalResistance;
            private global::System.Data.DataColumn columnStatorResistanceReadingTime;
            private global::System.Data.DataColumn columnVibrationLvCtSideFrom;
            private global::System.Data.DataColumn columnVibrationLvCtSideTo;
            private global::System.Data.DataColumn columnVibrationLvCtSideAlarmTime;
            private global::System.Data.DataColumn columnVibrationLvBarSideFrom;
            private global::System.Data.DataColumn columnVibrationLvBarSideTo;
            private global::System.Data.DataColumn columnVibrationLvBarSideAlarmTime;
            private global::System.Data.DataColumn columnVibrationLvTop;
            private global::System.Data.DataColumn columnRefArrangementLvUpperTemp;
            private global::System.Data.DataColumn columnRefArrangementLvLowerTemp;
            private global::System.Data.DataColumn columnRefArrangementLvFrame;
            private global::System.Data.DataColumn columnRefArrangementLvMiddleTemp;
            private global::System.Data.DataColumn columnRefArrangementLvAlarmCriteria;
            private global::System.Data.DataColumn columnRefArrangementLvAlarmTime;
            private global::System.Data.DataColumn columnTurnRatioLvParam1;
            private global::System.Data.DataColumn columnTurnRatioLvParam2;
            private global::System.Data.DataColumn columnTurnRatioLvDateTime;
            private global::System.Data.DataColumn columnStatorResistanceTimeTemp;
            private global::System.Data.DataColumn columnStatorResistanceAmbientTemp;
            private global::System.Data.DataColumn columnStatorResistanceHvPh1ReadingC;
            private global::System.Data.DataColumn columnStatorResistanceHvPh2ReadingC;
            private global::System.Data.DataColumn columnStatorResistanceHvDcReadingA;
            private global::System.Data.DataColumn columnStatorResistanceHvResistance;
            private global::System.Data.DataColumn columnStatorResistanceHvStandardResistance;
            private global::System.Data.DataColumn columnStatorResistanceHvInvalidFrom;
            private global::System.Data.DataColumn columnStatorResistanceHvInvalidTo;
            private global::System.Data.DataColumn columnStatorResistanceHvInvalidTime;
            private global::System.Data.DataColumn columnStatorResistanceHvInvalidFlag;
            private global::System.Data.DataColumn columnStatorResistanceHvResult;
            private global::System.Data.DataColumn columnStatorResistanceHvTime;
            private global::System.Data.DataColumn columnStatorResistanceHvProtectionResult;
            private global::System.Data.DataColumn columnStatorResistanceHvProtectionTime;
            private global::System.Data.DataColumn columnStatorResistanceLvPh1ReadingC;
            private global::System.Data.DataColumn columnStatorResistanceLvPh2ReadingC;
            private global::System.Data.DataColumn columnStatorResistanceLvDcReadingIp;
            private global::System.Data.DataColumn columnStatorResistanceLvDcReadingIs;
            private global::System.Data.DataColumn columnStatorResistanceLvDcReadingV;
            private global::System.Data.DataColumn columnStatorResistanceLvResistance;
            private global::System.Data.DataColumn columnStatorResistanceLvStandardResistance;
            private global::System.Data.DataColumn columnStatorResistanceLvInvalidFrom;
            private global::System.Data.DataColumn columnStatorResistanceLvInvalidTo;
            private global::System.Data.DataColumn columnStatorResistanceLvInvalidTime;
            private global::System.Data.DataColumn columnStatorResistanceLvInvalidFlag;
            private global::System.Data.DataColumn columnStatorResistanceLvResult;
            private global::System.Data.DataColumn columnStatorResistanceLvTime;
            private global::System.Data.DataColumn columnStatorResistanceLvProtectionResult;
            private global::System.Data.DataColumn columnStatorResistanceLvProtectionTime;
            private global::System.Data.DataColumn columnTurnRatioHvDcInjectionF1;
            private global::System.Data.DataColumn columnTurnRatioHvDcInjectionF2;
            private global::System.Data.DataColumn columnTurnRatioHvDcLoop;
            private global::System.Data.DataColumn columnTurnRatioHvDcC1Ip;
            private global::System.Data.DataColumn columnTurnRatioHvDcC2Is;
            private global::System.Data.DataColumn columnTurnRatioHvDcF1;
            private global::System.Data.DataColumn columnTurnRatioHvDcF2;
            private global::System.Data.DataColumn columnTurnRatioHvDcStandardTurnRatio;
            private global::System.Data.DataColumn columnTurnRatioHvDcResult;
            private global::System.Data.DataColumn columnTurnRatioHvDcTime;
            private global::System.Data.DataColumn columnTurnRatioHvAcInjectionV;
            private global::System.Data.DataColumn columnTurnRatioHvAcLoop;
            private global::System.Data.DataColumn columnTurnRatioHvAcLoop2;
            private global::System.Data.DataColumn columnTurnRatioHvAcUs;
            private global::System.Data.DataColumn columnTurnRatioHvAcUp;
            private global::System.Data.DataColumn columnTurnRatioHvAcK;
            private global::System.Data.DataColumn columnTurnRatioHvAcKNext;
            private global::System.Data.DataColumn columnTurnRatioHvAcStandardTurnRatio;
            private global::System.Data.DataColumn columnTurnRatioHvAcResult;
            private global::System.Data.DataColumn columnTurnRatioHvAcTime;
            private global::System.Data.DataColumn columnTurnRatioLvDcInjectionF1;
            private global::System.Data.DataColumn columnTurnRatioLvDcInjectionF2;
            private global::System.Data.DataColumn columnTurnRatioLvDcLoop;
            private global::System.Data.DataColumn columnTurnRatioLvDcC1Ip;
            private global::System.Data.DataColumn columnTurnRatioLvDcC2Is;
            private global::System.Data.DataColumn columnTurnRatioLvDcF1;
            private global::System.Data.DataColumn columnTurnRatioLvDcF2;
            private global::System.Data.DataColumn columnTurnRatioLvDcStandardTurnRatio;
            private global::System.Data.DataColumn columnTurnRatioLvDcResult;
            private global::System.Data.DataColumn columnTurnRatioLvDcTime;
            private global::System.Data.DataColumn columnTurnRatioLvAcInjectionV;
            private global::System.Data.DataColumn columnTurnRatioLvAcLoop;
            private global::System.Data.DataColumn columnTurnRatioLvAcLoop2;
            private global::System.Data.DataColumn columnTurnRatioLvAcUs;
            private global::System.Data.DataColumn columnTurnRatioLvAcUp;
            private global::System.Data.DataColumn columnTurnRatioLvAcK;
            private global::System.Data.DataColumn columnTurnRatioLvAcKNext;
            private global::System.Data.DataColumn columnTurnRatioLvAcStandardTurnRatio;
            private global::System.Data.DataColumn columnTurnRatioLvAcResult;
            private global::System.Data.DataColumn columnTurnRatioLvAcTime;
            private global::System.Data.DataColumn columnVectorGroupConnectionGroup;
            private global::System.Data.DataColumn columnVectorGroupStandardGroup;
            private global::System.Data.DataColumn columnVectorGroupP1Result;
            private global::System.Data.DataColumn columnVectorGroupP1Time;
            private global::System.Data.DataColumn columnVectorGroupP2Result;
            private global::System.Data.DataColumn columnVectorGroupP2Time;
            private global::System.Data.DataColumn columnVectorGroupP3Result;
            private global::System.Data.DataColumn columnVectorGroupP3Time;
            private global::System.Data.DataColumn columnVectorGroupXResult;
            private global::System.Data.DataColumn columnVectorGroupXTime;
            private global::System.Data.DataColumn columnVectorGroupYResult;
            private global::System.Data.DataColumn columnVectorGroupYTime;
            private global::System.Data.DataColumn columnVectorGroupZResult;
            private global::System.Data.DataColumn columnVectorGroupZTime;
            private global::System.Data.DataColumn columnCoreInsulationIns1G;
            private global::System.Data.DataColumn columnCoreInsulationIns1M;
            private global::System.Data.DataColumn columnCoreInsulationIns2G;
            private global::System.Data.DataColumn columnCoreInsulationIns2M;
            private global::System.Data.DataColumn columnCoreInsulationIns3G;
            private global::System.Data.DataColumn columnCoreInsulationIns3M;
            private global::System.Data.DataColumn columnCoreInsulationIns4G;
            private global::System.Data.DataColumn columnCoreInsulationIns4M;
            private global::System.Data.DataColumn columnCoreInsulationTime;
            private global::System.Data.DataColumn columnCoreInsulationAmbientTemp;
            private global::System.Data.DataColumn columnCoreInsulationAmbientHumidity;
            private global::System.Data.DataColumn columnCoreInsulationMaxRecommendValue;
            private global::System.Data.DataColumn columnCoreInsulationResult;
            private global::System.Data.DataColumn columnOilInsulationIns1G;
            private global::System.Data.DataColumn columnOilInsulationIns1M;
            private global::System.Data.DataColumn columnOilInsulationIns2G;
            private global::System.Data.DataColumn columnOilInsulationIns2M;
            private global::System.Data.DataColumn columnOilInsulationIns3G;
            private global::System.Data.DataColumn columnOilInsulationIns3M;
            private global::System.Data.DataColumn columnOilInsulationIns4G;
            private global::System.Data.DataColumn columnOilInsulationIns4M;
            private global::System.Data.DataColumn columnOilInsulationTime;
            private global::System.Data.DataColumn columnOilInsulationAmbientTemp;
            private global::System.Data.DataColumn columnOilInsulationAmbientHumidity;
            private global::System.Data.DataColumn columnOilInsulationOilTemp;
            private global::System.Data.DataColumn columnOilInsulationMaxRecommendValue;
            private global::System.Data.DataColumn columnOilInsulationResult;
            private global::System.Data.DataColumn columnData147;
            private global::System.Data.DataColumn columnData148;
            private global::System.Data.DataColumn columnData149;
            private global::System.Data.DataColumn columnData150;
            private global::System.Data.DataColumn columnData151;
            private global::System.Data.DataColumn columnData152;
            private global::System.Data.DataColumn columnData153;
            private global::System.Data.DataColumn columnData154;
            private global::System.Data.DataColumn columnData155;
            private global::System.Data.DataColumn columnData156;
            private global::System.Data.DataColumn columnData157;
            private global::System.Data.DataColumn columnData158;
            private global::System.Data.DataColumn columnData159;
            private global::System.Data.DataColumn columnData160;
            private global::System.Data.DataColumn columnData161;
            private global::System.Data.DataColumn columnData162;
            private global::System.Data.DataColumn columnData163;
            private global::System.Data.DataColumn columnData164;
            private global::System.Data.DataColumn columnData165;
            private global::System.Data.DataColumn columnData166;
            private global::System.Data.DataColumn columnData167;
            private global::System.Data.DataColumn columnData168;
            private global::System.Data.DataColumn columnData169;
            private global::System.Data.DataColumn columnData170;
            private global::System.Data.DataColumn columnData171;
            private global::System.Data.DataColumn columnData172;
            private global::System.Data.DataColumn columnData173;
            private global::System.Data.DataColumn columnData174;
            private global::System.Data.DataColumn columnData175;
            private global::System.Data.DataColumn columnData176;
            private global::System.Data.DataColumn columnData177;
            private global::System.Data.DataColumn columnData178;
            private global::System.Data.DataColumn columnData179;
            private global::System.Data.DataColumn columnData180;
            private global::System.Data.DataColumn columnData181;
            private global::System.Data.DataColumn columnData182;
            private global::System.Data.DataColumn columnData183;
            private global::System.Data.DataColumn columnData184;
            private global::System.Data.DataColumn columnData185;
            private global::System.Data.DataColumn columnData186;
            private global::System.Data.DataColumn columnData187;
            private global::System.Data.DataColumn columnData188;
            private global::System.Data.DataColumn columnData189;
            private global::System.Data.DataColumn columnData190;
            private global::System.Data.DataColumn columnData191;
            private global::System.Data.DataColumn columnData192;
            private global::System.Data.DataColumn columnData193;
            private global::System.Data.DataColumn columnData194;
            private global::System.Data.DataColumn columnData195;
            private global::System.Data.DataColumn columnData196;
            private global::System.Data.DataColumn columnData197;
            private global::System.Data.DataColumn columnData198;
            private global::System.Data.DataColumn columnData199;
            private global::System.Data.DataColumn columnData200;
            private global::System.Data.DataColumn columnData201;
            private global::System.Data.DataColumn columnData202;
            private global::System.Data.DataColumn columnData203;
            private global::System.Data.DataColumn columnData204;
            private global::System.Data.DataColumn columnData205;
            private global::System.Data.DataColumn columnData206;
            private global::System.Data.DataColumn columnData207;
            private global::System.Data.DataColumn columnData208;
            private global::System.Data.DataColumn columnData209;
            private global::System.Data.DataColumn columnData210;
            private global::System.Data.DataColumn columnData211;
            private global::System.Data.DataColumn columnData212;
            private global::System.Data.DataColumn columnData213;
            private global::System.Data.DataColumn columnData214;
            private global::System.Data.DataColumn columnData215;
            private global::System.Data.DataColumn columnData216;
            private global::System.Data.DataColumn columnData217;
            private global::System.Data.DataColumn columnData218;
            private global::System.Data.DataColumn columnData219;
            private global::System.Data.DataColumn columnData220;
            private global::System.Data.DataColumn columnData221;
            private global::System.Data.DataColumn columnData222;
            private global::System.Data.DataColumn columnData223;
            private global::System.Data.DataColumn columnData224;
            private global::System.Data.DataColumn columnData225;
            private global::System.Data.DataColumn columnData226;
            private global::System.Data.DataColumn columnData227;
            private global::System.Data.DataColumn columnData228;
            private global::System.Data.DataColumn columnData229;
            private global::System.Data.DataColumn columnData230;
            private global::System.Data.DataColumn columnData231;
            private global::System.Data.DataColumn columnData232;
            private global::System.Data.DataColumn columnData233;
            private global::System.Data.DataColumn columnData234;
            private global::System.Data.DataColumn columnData235;
            private global::System.Data.DataColumn columnData236;
            private global::System.Data.DataColumn columnData237;
            private global::System.Data.DataColumn columnData238;
            private global::System.Data.DataColumn columnData239;
            private global::System.Data.DataColumn columnData240;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataTableAirSupplyDataTable() {
                this.TableName = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3938);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataTableAirSupplyDataTable(global::System.Data.DataTable table) {
                CopyTableProperties(table, this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataTableAirSupplyRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DataTableAirSupplyRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public DataTableAirSupplyRow AddDataTableAirSupplyRow(int ID, string strName, int intSeversPositionSelectedIndex, string strServersPosition, int intAroundConditionSelectedIndex_Stair_FrontRoom, string strAroundCondition_Stair_FrontRoom, double dblSystemHeight_Stair_FrontRoom, bool IsTubeAirSupply_Stair, bool IsSingleDoor_Stair_FrontRoom, double dblOpenDoorAreaOneLayer_Stair_FrontRoom, double dblOpenDoorAreaOneLayer_Stair, double dblOpenDoorAreaOneLayer_FrontRoom, double dblOpenDoorWindSpeed_Stair_FrontRoom, double dblOpenDoorWindSpeed_FrontRoom_1_1, double dblFrontRoomDoorOneWidth, double dblFrontRoomDoorOneHeight, int intFrontRoomDoorOneNumber, double dblFrontRoomDoorTwoWidth, double dblFrontRoomDoorTwoHeight, int intFrontRoomDoorTwoNumber, double dblFrontRoomDoorThreeWidth, double dblFrontRoomDoorThreeHeight, int intFrontRoomDoorThreeNumber, double dblFrontRoomDoorTotalArea, double dblStairDoorOneWidth, double dblStairDoorOneHeight, int intStairDoorOneNumber, double dblStairDoorTwoWidth, double dblStairDoorTwoHeight, string intStairDoorTwoNumber, double dblStairDoorThreeWidth, double dblStairDoorThreeHeight, string intStairDoorThreeNumber, double dblStairDoorTotalArea, bool IsCheckDoorPress, double dblDoorHeight_Stair_FronRoom, double dblDoorSmallDistance_Stair_FronRoom, double dblDoorCloserTorque_Stair_FronRoom, double dblDoorTotalForce_Stair_FronRoom, string strCompletion_Door_Stair_FrontRoom, double dblOneDoorLeakArea_Stair, double dblCalculateLeakFlowDeltaPress_Stair, double dblWindValueLenght_FrontRoom, double dblWindValueWidth_FrontRoom, double dblWindValueArea_FrontRoom, double dblArea_RefugeLayer, double dblAirFlowRate_RefugeLayer, double dblArea_RefugeAisle, double dblAirFlowRate_RefugeAisle, double dblDoorArea_RefugeFrontRoom, double dblDoorWindSpeed_RefugeFrontRoom, double dblSingleDoorWidth_Stair_FrontRoom, double dblDoorOneCrackWidth_Stair_FrontRoom, double dblDoorOne_Width_Stair_FrontRoom, double dblDoorOne_Height_Stair_FrontRoom, bool IsSingleDoorOne_Stair_FrontRoom, int intDoorOneNumber_Stair_FrontRoom, double dblDoorTwoCrackWidth_Stair_FrontRoom, double dblDoorTwo_Width_Stair_FrontRoom, double dblDoorTwo_Height_Stair_FrontRoom, bool IsSingleDoorTwo_Stair_FrontRoom, int intDoorTwoNumber_Stair_FrontRoom, double dblDoorThree_Width_Stair_FrontRoom, double dblDoorThree_Height_Stair_FrontRoom, bool IsSingleDoorThree_Stair_FrontRoom, int intDoorThreeNumber_Stair_FrontRoom, int intDoorNumbersOneLayer_ComboBoxSelectedIndex, double dblDoorCrackWidth_Stair_FrontRoom, double dblDoorThreeCrackWidth_Stair_FrontRoom, double dblAirValveFactor_FrontRoom, double dblRefugeFrontRoomDoorOneWidth, double dblRefugeFrontRoomDoorOneHeight, int intRefugeFrontRoomDoorOneNumber, double dblRefugeFrontRoomDoorTwoWidth, double dblRefugeFrontRoomDoorTwoHeight, int intRefugeFrontRoomDoorTwoNumber, double dblRefugeFrontRoomDoorThreeWidth, double dblRefugeFrontRoomDoorThreeHeight, int intRefugeFrontRoomDoorThreeNumber, int intSystemLayerNumber_Stair_FrontRoom, int intOpenDoorNumber_Stair, int intOpenDoorNumber_FrontRoom, double dblAirValveVelocity_FrontRoom, double dblDuctLength_Stair, double dblDuctWidth_Stair, string dblDuctLength_FrontRoom, string dblDuctWidth_FrontRoom, int intSupplyPortNumber_Stair, double dblSupplyPortLength_Stair, double dblSupplyPortWidth_Stair, double dblSupplyPortFactor_Stair, int intLayerNumbers_Stair, double dblDoorOneWidth_Layer1_Stair, double dblDoorOneHeight_Layer1_Stair, bool IsSingleDoorOne_Layer1_Stair, double dblDoorOneCrackWidth_Layer1_Stair, int intDoorOneNumber_Layer1_Stair, double dblDoorTwoWidth_Layer1_Stair, double dblDoorTwoHeight_Layer1_Stair, bool IsSingleDoorTwo_Layer1_Stair, double dblDoorTwoCrackWidth_Layer1_Stair, int intDoorTwoNumber_Layer1_Stair, double dblDoorThreeWidth_Layer1_Stair, double dblDoorThreeHeight_Layer1_Stair, bool IsSingleDoorThree_Layer1_Stair, double dblDoorThreeCrackWidth_Layer1_Stair, int intDoorThreeNumber_Layer1_Stair, double dblDoorOneWidth_Layer2_Stair, double dblDoorOneHeight_Layer2_Stair, bool IsSingleDoorOne_Layer2_Stair, double dblDoorOneCrackWidth_Layer2_Stair, int intDoorOneNumber_Layer2_Stair, double dblDoorTwoWidth_Layer2_Stair, double dblDoorTwoHeight_Layer2_Stair, bool IsSingleDoorTwo_Layer2_Stair, double dblDoorTwoCrackWidth_Layer2_Stair, int intDoorTwoNumber_Layer2_Stair, double dblDoorThreeWidth_Layer2_Stair, double dblDoorThreeHeight_Layer2_Stair, int IsSingleDoorThree_Layer2_Stair, double dblDoorThreeCrackWidth_Layer2_Stair, int intDoorThreeNumber_Layer2_Stair, double dblDoorOneWidth_Layer3_Stair, double dblDoorOneHeight_Layer3_Stair, bool IsSingleDoorOne_Layer3_Stair, double dblDoorOneCrackWidth_Layer3_Stair, int intDoorOneNumber_Layer3_Stair, double dblDoorTwoWidth_Layer3_Stair, double dblDoorTwoHeight_Layer3_Stair, bool IsSingleDoorTwo_Layer3_Stair, double dblDoorTwoCrackWidth_Layer3_Stair, int intDoorTwoNumber_Layer3_Stair, double dblDoorThreeWidth_Layer3_Stair, double dblDoorThreeHeight_Layer3_Stair, bool IsSingleDoorThree_Layer3_Stair, double dblDoorThreeCrackWidth_Layer3_Stair, int intDoorThreeNumber_Layer3_Stair, double dblDoorAverageArea_Stair, double dblDoorAverageCrackArea_Stair, int intLayerNumbers_FrontRoomStair, double dblFrontRoomDoorOneWidth_Layer1, double dblFrontRoomDoorOneHeight_Layer1, int intFrontRoomDoorOneNumber_Layer1, double dblFrontRoomDoorTwoWidth_Layer1, double dblFrontRoomDoorTwoHeight_Layer1, int intFrontRoomDoorTwoNumber_Layer1, double dblFrontRoomDoorThreeWidth_Layer1, double dblFrontRoomDoorThreeHeight_Layer1, int intFrontRoomDoorThreeNumber_Layer1, double dblFrontRoomDoorTatolArea_Layer1, double dblStairDoorOneWidth_Layer1, double dblStairDoorOneHeight_Layer1, int intStairDoorOneNumber_Layer1, double dblStairDoorTwoWidth_Layer1, double dblStairDoorTwoHeight_Layer1, int intStairDoorTwoNumber_Layer1, double dblStairDoorThreeWidth_Layer1, double dblStairDoorThreeHeight_Layer1, int intStairDoorThreeNumber_Layer1, double dblDoorVelocity_Layer1, double dblDoorFlow_FrontRoomStair_Layer1, double dblFrontRoomDoorOneWidth_Layer2, double dblFrontRoomDoorOneHeight_Layer2, int intFrontRoomDoorOneNumber_Layer2, double dblFrontRoomDoorTwoWidth_Layer2, double dblFrontRoomDoorTwoHeight_Layer2, int intFrontRoomDoorTwoNumber_Layer2, double dblFrontRoomDoorThreeWidth_Layer2, double dblFrontRoomDoorThreeHeight_Layer2, int intFrontRoomDoorThreeNumber_Layer2, double dblFrontRoomDoorTatolArea_Layer2, double dblStairDoorOneWidth_Layer2, double dblStairDoorOneHeight_Layer2, int intStairDoorOneNumber_Layer2, double dblStairDoorTwoWidth_Layer2, double dblStairDoorTwoHeight_Layer2, int intStairDoorTwoNumber_Layer2, double dblStairDoorThreeWidth_Layer2, double dblStairDoorThreeHeight_Layer2, int intStairDoorThreeNumber_Layer2, double dblDoorVelocity_Layer2, double dblDoorFlow_FrontRoomStair_Layer2, double dblFrontRoomDoorOneWidth_Layer3, double dblFrontRoomDoorOneHeight_Layer3, int intFrontRoomDoorOneNumber_Layer3, double dblFrontRoomDoorTwoWidth_Layer3, double dblFrontRoomDoorTwoHeight_Layer3, int intFrontRoomDoorTwoNumber_Layer3, double dblFrontRoomDoorThreeWidth_Layer3, double dblFrontRoomDoorThreeHeight_Layer3, int intFrontRoomDoorThreeNumber_Layer3, double dblFrontRoomDoorTatolArea_Layer3, double dblStairDoorOneWidth_Layer3, double dblStairDoorOneHeight_Layer3, int intStairDoorOneNumber_Layer3, double dblStairDoorTwoWidth_Layer3, double dblStairDoorTwoHeight_Layer3, int intStairDoorTwoNumber_Layer3, double dblStairDoorThreeWidth_Layer3, double dblStairDoorThreeHeight_Layer3, int intStairDoorThreeNumber_Layer3, double dblDoorVelocity_Layer3, double dblDoorFlow_FrontRoomStair_Layer3, double dblFrontRoomDoorAverageArea_FrontRoomStair, double dblDoorAverageVelocity_FrontRoomStair, int intLayerNumbers_FrontRoom, double dblDoorOneWidth_Layer1_FrontRoom, double dblDoorOneHeight_Layer1_FrontRoom, int intDoorOneNumber_Layer1_FrontRoom, double dblDoorTwoWidth_Layer1_FrontRoom, double dblDoorTwoHeight_Layer1_FrontRoom, int intDoorTwoNumber_Layer1_FrontRoom, double dblDoorThreeWidth_Layer1_FrontRoom, double dblDoorThreeHeight_Layer1_FrontRoom, int intDoorThreeNumber_Layer1_FrontRoom, double dblDoorTatolArea_Layer1_FrontRoom, double dblDoorFlow_FrontRoom_Layer1, double dblDoorOneWidth_Layer2_FrontRoom, double dblDoorOneHeight_Layer2_FrontRoom, int intDoorOneNumber_Layer2_FrontRoom, double dblDoorTwoWidth_Layer2_FrontRoom, double dblDoorTwoHeight_Layer2_FrontRoom, int intDoorTwoNumber_Layer2_FrontRoom, double dblDoorThreeWidth_Layer2_FrontRoom, double dblDoorThreeHeight_Layer2_FrontRoom, int intDoorThreeNumber_Layer2_FrontRoom, double dblDoorTatolArea_Layer2_FrontRoom, double dblDoorFlow_FrontRoom_Layer2, double dblDoorOneWidth_Layer3_FrontRoom, double dblDoorOneHeight_Layer3_FrontRoom, int intDoorOneNumber_Layer3_FrontRoom, double dblDoorTwoWidth_Layer3_FrontRoom, double dblDoorTwoHeight_Layer3_FrontRoom, int intDoorTwoNumber_Layer3_FrontRoom, double dblDoorThreeWidth_Layer3_FrontRoom, double dblDoorThreeHeight_Layer3_FrontRoom, int intDoorThreeNumber_Layer3_FrontRoom, double dblDoorFlow_FrontRoom_Layer3, double dblDoorTatolArea_Layer3_FrontRoom, double dblDoorAverageArea_FrontRoom) {
                DataTableAirSupplyRow rowDataTableAirSupplyRow = ((DataTableAirSupplyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        strName,
                        intSeversPositionSelectedIndex,
                        strServersPosition,
                        intAroundConditionSelectedIndex_Stair_FrontRoom,
                        strAroundCondition_Stair_FrontRoom,
                        dblSystemHeight_Stair_FrontRoom,
                        IsTubeAirSupply_Stair,
                        IsSingleDoor_Stair_FrontRoom,
                        dblOpenDoorAreaOneLayer_Stair_FrontRoom,
                        dblOpenDoorAreaOneLayer_Stair,
                        dblOpenDoorAreaOneLayer_FrontRoom,
                        dblOpenDoorWindSpeed_Stair_FrontRoom,
                        dblOpenDoorWindSpeed_FrontRoom_1_1,
                        dblFrontRoomDoorOneWidth,
                        dblFrontRoomDoorOneHeight,
                        intFrontRoomDoorOneNumber,
                        dblFrontRoomDoorTwoWidth,
                        dblFrontRoomDoorTwoHeight,
                        intFrontRoomDoorTwoNumber,
                        dblFrontRoomDoorThreeWidth,
                        dblFrontRoomDoorThreeHeight,
                        intFrontRoomDoorThreeNumber,
                        dblFrontRoomDoorTotalArea,
                        dblStairDoorOneWidth,
                        dblStairDoorOneHeight,
                        intStairDoorOneNumber,
                        dblStairDoorTwoWidth,
                        dblStairDoorTwoHeight,
                        intStairDoorTwoNumber,
                        dblStairDoorThreeWidth,
                        dblStairDoorThreeHeight,
                        intStairDoorThreeNumber,
                        dblStairDoorTotalArea,
                        IsCheckDoorPress,
                        dblDoorHeight_Stair_FronRoom,
                        dblDoorSmallDistance_Stair_FronRoom,
                        dblDoorCloserTorque_Stair_FronRoom,
                        dblDoorTotalForce_Stair_FronRoom,
                        strCompletion_Door_Stair_FrontRoom,
                        dblOneDoorLeakArea_Stair,
                        dblCalculateLeakFlowDeltaPress_Stair,
                        dblWindValueLenght_FrontRoom,
                        dblWindValueWidth_FrontRoom,
                        dblWindValueArea_FrontRoom,
                        dblArea_RefugeLayer,
                        dblAirFlowRate_RefugeLayer,
                        dblArea_RefugeAisle,
                        dblAirFlowRate_RefugeAisle,
                        dblDoorArea_RefugeFrontRoom,
                        dblDoorWindSpeed_RefugeFrontRoom,
                        dblSingleDoorWidth_Stair_FrontRoom,
                        dblDoorOneCrackWidth_Stair_FrontRoom,
                        dblDoorOne_Width_Stair_FrontRoom,
                        dblDoorOne_Height_Stair_FrontRoom,
                        IsSingleDoorOne_Stair_FrontRoom,
                        intDoorOneNumber_Stair_FrontRoom,
                        dblDoorTwoCrackWidth_Stair_FrontRoom,
                        dblDoorTwo_Width_Stair_FrontRoom,
                        dblDoorTwo_Height_Stair_FrontRoom,
                        IsSingleDoorTwo_Stair_FrontRoom,
                        intDoorTwoNumber_Stair_FrontRoom,
                        dblDoorThree_Width_Stair_FrontRoom,
                        dblDoorThree_Height_Stair_FrontRoom,
                        IsSingleDoorThree_Stair_FrontRoom,
                        intDoorThreeNumber_Stair_FrontRoom,
                        intDoorNumbersOneLayer_ComboBoxSelectedIndex,
                        dblDoorCrackWidth_Stair_FrontRoom,
                        dblDoorThreeCrackWidth_Stair_FrontRoom,
                        dblAirValveFactor_FrontRoom,
                        dblRefugeFrontRoomDoorOneWidth,
                        dblRefugeFrontRoomDoorOneHeight,
                        intRefugeFrontRoomDoorOneNumber,
                        dblRefugeFrontRoomDoorTwoWidth,
                        dblRefugeFrontRoomDoorTwoHeight,
                        intRefugeFrontRoomDoorTwoNumber,
                        dblRefugeFrontRoomDoorThreeWidth,
                        dblRefugeFrontRoomDoorThreeHeight,
                        intRefugeFrontRoomDoorThreeNumber,
                        intSystemLayerNumber_Stair_FrontRoom,
                        intOpenDoorNumber_Stair,
                        intOpenDoorNumber_FrontRoom,
                        dblAirValveVelocity_FrontRoom,
                        dblDuctLength_Stair,
                        dblDuctWidth_Stair,
                        dblDuctLength_FrontRoom,
                        dblDuctWidth_FrontRoom,
                        intSupplyPortNumber_Stair,
                        dblSupplyPortLength_Stair,
                        dblSupplyPortWidth_Stair,
                        dblSupplyPortFactor_Stair,
                        intLayerNumbers_Stair,
                        dblDoorOneWidth_Layer1_Stair,
                        dblDoorOneHeight_Layer1_Stair,
                        IsSingleDoorOne_Layer1_Stair,
                        dblDoorOneCrackWidth_Layer1_Stair,
                        intDoorOneNumber_Layer1_Stair,
                        dblDoorTwoWidth_Layer1_Stair,
                        dblDoorTwoHeight_Layer1_Stair,
                        IsSingleDoorTwo_Layer1_Stair,
                        dblDoorTwoCrackWidth_Layer1_Stair,
                        intDoorTwoNumber_Layer1_Stair,
                        dblDoorThreeWidth_Layer1_Stair,
                        dblDoorThreeHeight_Layer1_Stair,
                        IsSingleDoorThree_Layer1_Stair,
                        dblDoorThreeCrackWidth_Layer1_Stair,
                        intDoorThreeNumber_Layer1_Stair,
                        dblDoorOneWidth_Layer2_Stair,
                        dblDoorOneHeight_Layer2_Stair,
                        IsSingleDoorOne_Layer2_Stair,
                        dblDoorOneCrackWidth_Layer2_Stair,
                        intDoorOneNumber_Layer2_Stair,
                        dblDoorTwoWidth_Layer2_Stair,
                        dblDoorTwoHeight_Layer2_Stair,
                        IsSingleDoorTwo_Layer2_Stair,
                        dblDoorTwoCrackWidth_Layer2_Stair,
                        intDoorTwoNumber_Layer2_Stair,
                        dblDoorThreeWidth_Layer2_Stair,
                        dblDoorThreeHeight_Layer2_Stair,
                        IsSingleDoorThree_Layer2_Stair,
                        dblDoorThreeCrackWidth_Layer2_Stair,
                        intDoorThreeNumber_Layer2_Stair,
                        dblDoorOneWidth_Layer3_Stair,
                        dblDoorOneHeight_Layer3_Stair,
                        IsSingleDoorOne_Layer3_Stair,
                        dblDoorOneCrackWidth_Layer3_Stair,
                        intDoorOneNumber_Layer3_Stair,
                        dblDoorTwoWidth_Layer3_Stair,
                        dblDoorTwoHeight_Layer3_Stair,
                        IsSingleDoorTwo_Layer3_Stair,
                        dblDoorTwoCrackWidth_Layer3_Stair,
                        intDoorTwoNumber_Layer3_Stair,
                        dblDoorThreeWidth_Layer3_Stair,
                        dblDoorThreeHeight_Layer3_Stair,
                        IsSingleDoorThree_Layer3_Stair,
                        dblDoorThreeCrackWidth_Layer3_Stair,
                        intDoorThreeNumber_Layer3_Stair,
                        dblDoorAverageArea_Stair,
                        dblDoorAverageCrackArea_Stair,
                        intLayerNumbers_FrontRoomStair,
                        dblFrontRoomDoorOneWidth_Layer1,
                        dblFrontRoomDoorOneHeight_Layer1,
                        intFrontRoomDoorOneNumber_Layer1,
                        dblFrontRoomDoorTwoWidth_Layer1,
                        dblFrontRoomDoorTwoHeight_Layer1,
                        intFrontRoomDoorTwoNumber_Layer1,
                        dblFrontRoomDoorThreeWidth_Layer1,
                        dblFrontRoomDoorThreeHeight_Layer1,
                        intFrontRoomDoorThreeNumber_Layer1,
                        dblFrontRoomDoorTatolArea_Layer1,
                        dblStairDoorOneWidth_Layer1,
                        dblStairDoorOneHeight_Layer1,
                        intStairDoorOneNumber_Layer1,
                        dblStairDoorTwoWidth_Layer1,
                        dblStairDoorTwoHeight_Layer1,
                        intStairDoorTwoNumber_Layer1,
                        dblStairDoorThreeWidth_Layer1,
                        dblStairDoorThreeHeight_Layer1,
                        intStairDoorThreeNumber_Layer1,
                        dblDoorVelocity_Layer1,
                        dblDoorFlow_FrontRoomStair_Layer1,
                        dblFrontRoomDoorOneWidth_Layer2,
                        dblFrontRoomDoorOneHeight_Layer2,
                        intFrontRoomDoorOneNumber_Layer2,
                        dblFrontRoomDoorTwoWidth_Layer2,
                        dblFrontRoomDoorTwoHeight_Layer2,
                        intFrontRoomDoorTwoNumber_Layer2,
                        dblFrontRoomDoorThreeWidth_Layer2,
                        dblFrontRoomDoorThreeHeight_Layer2,
                        intFrontRoomDoorThreeNumber_Layer2,
                        dblFrontRoomDoorTatolArea_Layer2,
                        dblStairDoorOneWidth_Layer2,
                        dblStairDoorOneHeight_Layer2,
                        intStairDoorOneNumber_Layer2,
                        dblStairDoorTwoWidth_Layer2,
                        dblStairDoorTwoHeight_Layer2,
                        intStairDoorTwoNumber_Layer2,
                        dblStairDoorThreeWidth_Layer2,
                        dblStairDoorThreeHeight_Layer2,
                        intStairDoorThreeNumber_Layer2,
                        dblDoorVelocity_Layer2,
                        dblDoorFlow_FrontRoomStair_Layer2,
                        dblFrontRoomDoorOneWidth_Layer3,
                        dblFrontRoomDoorOneHeight_Layer3,
                        intFrontRoomDoorOneNumber_Layer3,
                        dblFrontRoomDoorTwoWidth_Layer3,
                        dblFrontRoomDoorTwoHeight_Layer3,
                        intFrontRoomDoorTwoNumber_Layer3,
                        dblFrontRoomDoorThreeWidth_Layer3,
                        dblFrontRoomDoorThreeHeight_Layer3,
                        intFrontRoomDoorThreeNumber_Layer3,
                        dblFrontRoomDoorTatolArea_Layer3,
                        dblStairDoorOneWidth_Layer3,
                        dblStairDoorOneHeight_Layer3,
                        intStairDoorOneNumber_Layer3,
                        dblStairDoorTwoWidth_Layer3,
                        dblStairDoorTwoHeight_Layer3,
                        intStairDoorTwoNumber_Layer3,
                        dblStairDoorThreeWidth_Layer3,
                        dblStairDoorThreeHeight_Layer3,
                        intStairDoorThreeNumber_Layer3,
                        dblDoorVelocity_Layer3,
                        dblDoorFlow_FrontRoomStair_Layer3,
                        dblFrontRoomDoorAverageArea_FrontRoomStair,
                        dblDoorAverageVelocity_FrontRoomStair,
                        intLayerNumbers_FrontRoom,
                        dblDoorOneWidth_Layer1_FrontRoom,
                        dblDoorOneHeight_Layer1_FrontRoom,
                        intDoorOneNumber_Layer1_FrontRoom,
                        dblDoorTwoWidth_Layer1_FrontRoom,
                        dblDoorTwoHeight_Layer1_FrontRoom,
                        intDoorTwoNumber_Layer1_FrontRoom,
                        dblDoorThreeWidth_Layer1_FrontRoom,
                        dblDoorThreeHeight_Layer1_FrontRoom,
                        intDoorThreeNumber_Layer1_FrontRoom,
                        dblDoorTatolArea_Layer1_FrontRoom,
                        dblDoorFlow_FrontRoom_Layer1,
                        dblDoorOneWidth_Layer2_FrontRoom,
                        dblDoorOneHeight_Layer2_FrontRoom,
                        intDoorOneNumber_Layer2_FrontRoom,
                        dblDoorTwoWidth_Layer2_FrontRoom,
                        dblDoorTwoHeight_Layer2_FrontRoom,
                        intDoorTwoNumber_Layer2_FrontRoom,
                        dblDoorThreeWidth_Layer2_FrontRoom,
                        dblDoorThreeHeight_Layer2_FrontRoom,
                        intDoorThreeNumber_Layer2_FrontRoom,
                        dblDoorTatolArea_Layer2_FrontRoom,
                        dblDoorFlow_FrontRoom_Layer2,
                        dblDoorOneWidth_Layer3_FrontRoom,
                        dblDoorOneHeight_Layer3_FrontRoom,
                        intDoorOneNumber_Layer3_FrontRoom,
                        dblDoorTwoWidth_Layer3_FrontRoom,
                        dblDoorTwoHeight_Layer3_FrontRoom,
                        intDoorTwoNumber_Layer3_FrontRoom,
                        dblDoorThreeWidth_Layer3_FrontRoom,
                        dblDoorThreeHeight_Layer3_FrontRoom,
                        intDoorThreeNumber_Layer3_FrontRoom,
                        dblDoorFlow_FrontRoom_Layer3,
                        dblDoorTatolArea_Layer3_FrontRoom,
                        dblDoorAverageArea_FrontRoom};
                rowDataTableAirSupplyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDataTableAirSupplyRow);
                return rowDataTableAirSupplyRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override global::System.Data.DataTable Clone() {
                DataTableAirSupplyDataTable cln = ((DataTableAirSupplyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DataTableAirSupplyDataTable();
            }
        }

        /// <summary>
        ///表示来自“DataTableAirSupply”表的强类型 DataRow。
        ///</summary>
        public partial class DataTableAirSupplyRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataTableAirSupplyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}

#pragma warning restore 1591
