namespace RALTERIX.DataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ForSaveDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ForSaveDataSet : global::System.Data.DataSet {
        private DataTableSmokeDataTable tableDataTableSmoke;

        private DataTableAirSupplyDataTable tableDataTableAirSupply;

        private DataTableSmokeFlowRateDataTable tableDataTableSmokeFlowRate;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ForSaveDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// 工程文件反序列化（BinaryFormatter）时调用：按文件中的架构建立各表，再读入数据。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ForSaveDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3978)] != null)) {
                    base.Tables.Add(new DataTableSmokeDataTable(ds.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3978)]));
                }
                if ((ds.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3938)] != null)) {
                    base.Tables.Add(new DataTableAirSupplyDataTable(ds.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3938)]));
                }
                if ((ds.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4010)] != null)) {
                    base.Tables.Add(new DataTableSmokeFlowRateDataTable(ds.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4010)]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableDataTableSmoke = ((DataTableSmokeDataTable)(base.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3978)]));
            this.tableDataTableAirSupply = ((DataTableAirSupplyDataTable)(base.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3938)]));
            this.tableDataTableSmokeFlowRate = ((DataTableSmokeFlowRateDataTable)(base.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4010)]));
            if ((initTable == true)) {
                if ((this.tableDataTableSmoke != null)) {
                    this.tableDataTableSmoke.InitVars();
                }
                if ((this.tableDataTableAirSupply != null)) {
                    this.tableDataTableAirSupply.InitVars();
                }
                if ((this.tableDataTableSmokeFlowRate != null)) {
                    this.tableDataTableSmokeFlowRate.InitVars();
                }
            }
        }

        /// <summary>
        /// 建立保存、打开、复制和工具代码按名称查找的所有表。表名、列名与读写它们的代码用同一表达式。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ForSaveDataSet";
            this.EnforceConstraints = true;
            this.tableDataTableSmoke = new DataTableSmokeDataTable();
            base.Tables.Add(this.tableDataTableSmoke);
            this.tableDataTableAirSupply = new DataTableAirSupplyDataTable();
            base.Tables.Add(this.tableDataTableAirSupply);
            this.tableDataTableSmokeFlowRate = new DataTableSmokeFlowRateDataTable();
            base.Tables.Add(this.tableDataTableSmokeFlowRate);
            //基础参数表（AboutSaveClass / AboutOpenClass）
            global::System.Data.DataTable table = base.Tables.Add("baseParameter");
            table.Columns.Add("isFisrt", typeof(int));
            table.Columns.Add("revitVersion", typeof(double));
            table.Columns.Add("projectName", typeof(string));
            //系统设备表：device_type 0 为补风系统，其余为排烟类别（AboutOpenClass）
            table = base.Tables.Add("systemDevice");
            table.Columns.Add("device_name", typeof(string));
            table.Columns.Add("device_type", typeof(int));
            //选项卡表，每个选项卡一行（TabControlOperate）
            table = base.Tables.Add(StringDecoder.GetString(3896));
            table.Columns.Add(StringDecoder.GetString(4316), typeof(int));
            table.Columns.Add(StringDecoder.GetString(4324), typeof(string));
            table.Columns.Add(StringDecoder.GetString(4350), typeof(bool));
            table.Columns.Add(StringDecoder.GetString(4368), typeof(int));
            //防烟分区表与相邻防烟分区表（MainWindow 保存，AboutOpenClass 读取）
            table = base.Tables.Add(global::RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(4104));
            table.Columns.Add(global::RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(32580));
            table.Columns.Add(global::RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(32614), typeof(double));
            table.Columns.Add(global::RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(32648));
            table.Columns.Add(global::RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(32690));
            table.Columns.Add(global::RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(32720), typeof(double));
            table = base.Tables.Add(global::RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(4148));
            table.Columns.Add(global::RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(32854));
            table.Columns.Add(global::RALTERIX.Obfuscation.Base64Strings.MainWindowStrings.GetStrings(32890));
            //门的压差校核表（DoorForCheckOperate）
            table = base.Tables.Add(StringDecoder.GetString(4058));
            table.Columns.Add("intNumber", typeof(int));
            table.Columns.Add("strSystemName", typeof(string));
            table.Columns.Add("dblSystemDeltaPress", typeof(double));
            table.Columns.Add("dblSingleDoorWidth", typeof(double));
            table.Columns.Add("dblDoorHeight", typeof(double));
            table.Columns.Add("dblDoorSmallDistance", typeof(double));
            table.Columns.Add("dblDoorCloserTorque", typeof(double));
            table.Columns.Add("dblDoorTotalForce", typeof(double));
            table.Columns.Add("dblGetOverForce", typeof(double));
            table.Columns.Add("dblDoorMaxDeltaPress", typeof(double));
            table.Columns.Add("isOK", typeof(bool));
        }

        /// <summary>
        /// 由文件架构中的表建立类型化表时，复制表的属性（各类型化表共用）。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void CopyTableProperties(global::System.Data.DataTable table, global::System.Data.DataTable typedTable) {
            typedTable.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                typedTable.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                typedTable.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                typedTable.Namespace = table.Namespace;
            }
            typedTable.Prefix = table.Prefix;
            typedTable.MinimumCapacity = table.MinimumCapacity;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DataTableSmokeDataTable : global::System.Data.TypedTableBase<DataTableSmokeRow> {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnstrName;
            private global::System.Data.DataColumn columnintSmokePositionSelectedIndex;
            private global::System.Data.DataColumn columnstrSmokePositionName;
            private global::System.Data.DataColumn columnintAboutSmokePositionSelectedIndex;
            private global::System.Data.DataColumn columnstrAboutSmokePositionName;
            private global::System.Data.DataColumn columnintCurrSmokeCategory;
            private global::System.Data.DataColumn columndblSomkeArea_One;
            private global::System.Data.DataColumn columndblBuildingHeight_One;
            private global::System.Data.DataColumn columndblDesignNoSmokeHeight_One;
            private global::System.Data.DataColumn columndblSmokeFlowEachArea_One;
            private global::System.Data.DataColumn columnintBuildingCategroySelctedIndex_Two;
            private global::System.Data.DataColumn columnstrBuildingCategroyName;
            private global::System.Data.DataColumn columnstrBuildingCategroyName_Two;
            private global::System.Data.DataColumn columnintCurrHasSpray_Two;
            private global::System.Data.DataColumn columndblSmokeArea_Two;
            private global::System.Data.DataColumn columndblBuildingHeight_Two;
            private global::System.Data.DataColumn columndblMinNoSmokeHeight_Two;
            private global::System.Data.DataColumn columndblDesignNoSmokeHeight_Two;
            private global::System.Data.DataColumn columndblSingle_DoubleBuildingHeight;
            private global::System.Data.DataColumn columndblSingleBuildingFuelFaceToBottomHeight;
            private global::System.Data.DataColumn columndblSingleBuildingDesignNoSmokeHeight;
            private global::System.Data.DataColumn columnisSingleBuilding;
            private global::System.Data.DataColumn columndblDesignSmokeHeight_Two;
            private global::System.Data.DataColumn columnintFireCategorySelectedIndex_Two;
            private global::System.Data.DataColumn columnstrFireCategoryName_Two;
            private global::System.Data.DataColumn columndblFireRiseTime_Two;
            private global::System.Data.DataColumn columndblHeatFreedRateValue_Two;
            private global::System.Data.DataColumn columnintCurrSpillPlume;
            private global::System.Data.DataColumn columndblFuelFaceToBalconyHeight_Two;
            private global::System.Data.DataColumn columndblBalconyTopToSmokeDownHeight_Two;
            private global::System.Data.DataColumn columndblFireOpenWidth_Two;
            private global::System.Data.DataColumn columndblFromOpenToBalconyAsideWidth_Two;
            private global::System.Data.DataColumn columndblWinDowArea_Two;
            private global::System.Data.DataColumn columndblWindowHeight_Two;
            private global::System.Data.DataColumn columndblWindowTopToSmokeBottomHeight_Two;
            private global::System.Data.DataColumn columnintCurrNatrualWindowPosition_Two;
            private global::System.Data.DataColumn columndblOutletDownSmokeHeight_Two;
            private global::System.Data.DataColumn columndblBuildingHeight_Three;
            private global::System.Data.DataColumn columndblDesignNoSmokeHeight_Three;
            private global::System.Data.DataColumn columndblMinNoSmokeHeight_Three;
            private global::System.Data.DataColumn columndblSmokeArea_Four;
            private global::System.Data.DataColumn columndblBuildingHeight_Four;
            private global::System.Data.DataColumn columndblMinNoSmokeHeight_Four;
            private global::System.Data.DataColumn columndblDesignNoSmokeHeight_Four;
            private global::System.Data.DataColumn columndblSmokeFlowEachArea_Four;
            private global::System.Data.DataColumn columndblAroundMaxSmokeFlow_Five;
            private global::System.Data.DataColumn columndblBuildingHeight_Five;
            private global::System.Data.DataColumn columndblDesignNoSmokeHeight_Five;
            private global::System.Data.DataColumn columndblNatrualMaxSmokeSpeed_Five;
            private global::System.Data.DataColumn columndblBuildingHeight_Six;
            private global::System.Data.DataColumn columndblDesignNoSmokeHeight_Six;
            private global::System.Data.DataColumn columndblNatrualMaxSmokeSpeed_Six;
            private global::System.Data.DataColumn columndblDeltaHeight;
            private global::System.Data.DataColumn columndblTopLayerBuildingHeight;
            private global::System.Data.DataColumn columndblTopLayerMinNoSmokeHeight;
            private global::System.Data.DataColumn columndblTopLayerDesignNoSmokeHeight;
            private global::System.Data.DataColumn columndblTopLayerMinSmokeHeight;
            private global::System.Data.DataColumn columndblTopLayerDesignSmokeHeight;
            private global::System.Data.DataColumn columndblFuelFaceToBottomHeight;
            private global::System.Data.DataColumn columnisCalculateHeatFreedRate_One;
            private global::System.Data.DataColumn columnintBuildingCategroySelctedIndex_One;
            private global::System.Data.DataColumn columnintCurrHasSpray_One;
            private global::System.Data.DataColumn columndblHeatFreedRateValue_One;
            private global::System.Data.DataColumn columnintFireCategorySelectedIndex_One;
            private global::System.Data.DataColumn columnstrFireCategoryName_One;
            private global::System.Data.DataColumn columndblFireRiseCoefficient_One;
            private global::System.Data.DataColumn columndblFireRiseTime_One;
            private global::System.Data.DataColumn columndblHeatFreedRateCalculateValue_One;
            private global::System.Data.DataColumn columndblOutletDownSmokeHeight_One;
            private global::System.Data.DataColumn columnisCalculateHeatFreedRate_Two;
            private global::System.Data.DataColumn columndblFireRiseCoefficient_Two;
            private global::System.Data.DataColumn columndblHeatFreedRateCalculateValue_Two;
            private global::System.Data.DataColumn columnisCalculateHeatFreedRate_Three;
            private global::System.Data.DataColumn columnintBuildingCategroySelctedIndex_Three;
            private global::System.Data.DataColumn columnintCurrHasSpray_Three;
            private global::System.Data.DataColumn columndblHeatFreedRateValue_Three;
            private global::System.Data.DataColumn columnintFireCategorySelectedIndex_Three;
            private global::System.Data.DataColumn columnstrFireCategoryName_Three;
            private global::System.Data.DataColumn columndblFireRiseCoefficient_Three;
            private global::System.Data.DataColumn columndblFireRiseTime_Three;
            private global::System.Data.DataColumn columndblHeatFreedRateCalculateValue_Three;
            private global::System.Data.DataColumn columndblOutletDownSmokeHeight_Three;
            private global::System.Data.DataColumn columnisCalculateHeatFreedRate_Four;
            private global::System.Data.DataColumn columnintBuildingCategroySelctedIndex_Four;
            private global::System.Data.DataColumn columnintCurrHasSpray_Four;
            private global::System.Data.DataColumn columndblHeatFreedRateValue_Four;
            private global::System.Data.DataColumn columnintFireCategorySelectedIndex_Four;
            private global::System.Data.DataColumn columnstrFireCategoryName_Four;
            private global::System.Data.DataColumn columndblFireRiseCoefficient_Four;
            private global::System.Data.DataColumn columndblFireRiseTime_Four;
            private global::System.Data.DataColumn columndblHeatFreedRateCalculateValue_Four;
            private global::System.Data.DataColumn columndblOutletDownSmokeHeight_Four;
            private global::System.Data.DataColumn columnisCalculateHeatFreedRate_Five;
            private global::System.Data.DataColumn columnintBuildingCategroySelctedIndex_Five;
            private global::System.Data.DataColumn columnintCurrHasSpray_Five;
            private global::System.Data.DataColumn columndblHeatFreedRateValue_Five;
            private global::System.Data.DataColumn columnintFireCategorySelectedIndex_Five;
            private global::System.Data.DataColumn columnstrFireCategoryName_Five;
            private global::System.Data.DataColumn columndblFireRiseCoefficient_Five;
            private global::System.Data.DataColumn columndblFireRiseTime_Five;
            private global::System.Data.DataColumn columndblHeatFreedRateCalculateValue_Five;
            private global::System.Data.DataColumn columndblOutletDownSmokeHeight_Five;
            private global::System.Data.DataColumn columnisCalculateHeatFreedRate_Six;
            private global::System.Data.DataColumn columnintBuildingCategroySelctedIndex_Six;
            private global::System.Data.DataColumn columnintCurrHasSpray_Six;
            private global::System.Data.DataColumn columndblHeatFreedRateValue_Six;
            private global::System.Data.DataColumn columnintFireCategorySelectedIndex_Six;
            private global::System.Data.DataColumn columnstrFireCategoryName_Six;
            private global::System.Data.DataColumn columndblFireRiseCoefficient_Six;
            private global::System.Data.DataColumn columndblFireRiseTime_Six;
            private global::System.Data.DataColumn columndblHeatFreedRateCalculateValue_Six;
            private global::System.Data.DataColumn columndblOutletDownSmokeHeight_Six;
            private global::System.Data.DataColumn columnisCalculateHeatFreedRate_Seven;
            private global::System.Data.DataColumn columndblSmokeArea_Seven;
            private global::System.Data.DataColumn columndblBuildingHeight_Seven;
            private global::System.Data.DataColumn columndblDesignNoSmokeHeight_Seven;
            private global::System.Data.DataColumn columnintCurrHasSpray_Seven;
            private global::System.Data.DataColumn columndblHeatFreedRateValue_Seven;
            private global::System.Data.DataColumn columnintFireCategorySelectedIndex_Seven;
            private global::System.Data.DataColumn columnstrFireCategoryName_Seven;
            private global::System.Data.DataColumn columndblFireRiseCoefficient_Seven;
            private global::System.Data.DataColumn columndblFireRiseTime_Seven;
            private global::System.Data.DataColumn columndblHeatFreedRateCalculateValue_Seven;
            private global::System.Data.DataColumn columndblOutletDownSmokeHeight_Seven;
            private global::System.Data.DataColumn columndblAirInletTotalArea_One;
            private global::System.Data.DataColumn columndblSmokeOutletWindowCoefficient_One;
            private global::System.Data.DataColumn columndblNatrualDownSmokyHeight_One;
            private global::System.Data.DataColumn columndblSmokeOutletTotalArea_One;
            private global::System.Data.DataColumn columnintIsNatrualWindowCalculate_One;
            private global::System.Data.DataColumn columndblAirInletTotalArea_Two;
            private global::System.Data.DataColumn columndblSmokeOutletWindowCoefficient_Two;
            private global::System.Data.DataColumn columndblNatrualDownSmokyHeight_Two;
            private global::System.Data.DataColumn columndblSmokeOutletTotalArea_Two;
            private global::System.Data.DataColumn columnintIsNatrualWindowCalculate_Two;
            private global::System.Data.DataColumn columndblAirInletTotalArea_Three;
            private global::System.Data.DataColumn columndblSmokeOutletWindowCoefficient_Three;
            private global::System.Data.DataColumn columndblNatrualDownSmokyHeight_Three;
            private global::System.Data.DataColumn columndblSmokeOutletTotalArea_Three;
            private global::System.Data.DataColumn columnintIsNatrualWindowCalculate_Three;
            private global::System.Data.DataColumn columndblAirInletTotalArea_Four;
            private global::System.Data.DataColumn columndblSmokeOutletWindowCoefficient_Four;
            private global::System.Data.DataColumn columndblNatrualDownSmokyHeight_Four;
            private global::System.Data.DataColumn columndblSmokeOutletTotalArea_Four;
            private global::System.Data.DataColumn columnintIsNatrualWindowCalculate_Four;
            private global::System.Data.DataColumn columndblAirInletTotalArea_Five;
            private global::System.Data.DataColumn columndblSmokeOutletWindowCoefficient_Five;
            private global::System.Data.DataColumn columndblNatrualDownSmokyHeight_Five;
            private global::System.Data.DataColumn columndblSmokeOutletTotalArea_Five;
            private global::System.Data.DataColumn columnintIsNatrualWindowCalculate_Five;
            private global::System.Data.DataColumn columndblAirInletTotalArea_Six;
            private global::System.Data.DataColumn columndblSmokeOutletWindowCoefficient_Six;
            private global::System.Data.DataColumn columndblNatrualDownSmokyHeight_Six;
            private global::System.Data.DataColumn columndblSmokeOutletTotalArea_Six;
            private global::System.Data.DataColumn columnintIsNatrualWindowCalculate_Six;
            private global::System.Data.DataColumn columndblAirInletTotalArea_Seven;
            private global::System.Data.DataColumn columndblSmokeOutletWindowCoefficient_Seven;
            private global::System.Data.DataColumn columndblNatrualDownSmokyHeight_Seven;
            private global::System.Data.DataColumn columndblSmokeOutletTotalArea_Seven;
            private global::System.Data.DataColumn columnintIsNatrualWindowCalculate_Seven;
            private global::System.Data.DataColumn columndblSingle_DoubleBuildingHeight_One;
            private global::System.Data.DataColumn columndblDeltaHeight_One;
            private global::System.Data.DataColumn columndblTopLayerBuildingHeight_One;
            private global::System.Data.DataColumn columndblTopLayerDesignNoSmokeHeight_One;
            private global::System.Data.DataColumn columndblFuelFaceToBottomHeight_One;
            private global::System.Data.DataColumn columndblSingleBuildingFuelFaceToBottomHeight_One;
            private global::System.Data.DataColumn columndblSingleBuildingDesignNoSmokeHeight_One;
            private global::System.Data.DataColumn columnisSingleBuilding_One;
            private global::System.Data.DataColumn columndblSingle_DoubleBuildingHeight_Five;
            private global::System.Data.DataColumn columndblDeltaHeight_Five;
            private global::System.Data.DataColumn columndblTopLayerBuildingHeight_Five;
            private global::System.Data.DataColumn columndblTopLayerDesignNoSmokeHeight_Five;
            private global::System.Data.DataColumn columndblFuelFaceToBottomHeight_Five;
            private global::System.Data.DataColumn columndblSingleBuildingFuelFaceToBottomHeight_Five;
            private global::System.Data.DataColumn columndblSingleBuildingDesignNoSmokeHeight_Five;
            private global::System.Data.DataColumn columnisSingleBuilding_Five;
            private global::System.Data.DataColumn columndblSingle_DoubleBuildingHeight_Six;
            private global::System.Data.DataColumn columndblDeltaHeight_Six;
            private global::System.Data.DataColumn columndblTopLayerBuildingHeight_Six;
            private global::System.Data.DataColumn columndblTopLayerDesignNoSmokeHeight_Six;
            private global::System.Data.DataColumn columndblFuelFaceToBottomHeight_Six;
            private global::System.Data.DataColumn columndblSingleBuildingFuelFaceToBottomHeight_Six;
            private global::System.Data.DataColumn columndblSingleBuildingDesignNoSmokeHeight_Six;
            private global::System.Data.DataColumn columnisSingleBuilding_Six;
            private global::System.Data.DataColumn columndblMinNoSmokeHeight_One;
            private global::System.Data.DataColumn columndblMinSmokeHeight_One;
            private global::System.Data.DataColumn columndblDesignSmokeHeight_One;
            private global::System.Data.DataColumn columndblMinNoSmokeHeight_Five;
            private global::System.Data.DataColumn columndblMinSmokeHeight_Five;
            private global::System.Data.DataColumn columndblDesignSmokeHeight_Five;
            private global::System.Data.DataColumn columndblMinNoSmokeHeight_Six;
            private global::System.Data.DataColumn columndblMinSmokeHeight_Six;
            private global::System.Data.DataColumn columndblDesignSmokeHeight_Six;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataTableSmokeDataTable() {
                this.TableName = OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3978);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataTableSmokeDataTable(global::System.Data.DataTable table) {
                CopyTableProperties(table, this);
            }

            public global::System.Data.DataColumn strFireCategoryName_FourColumn { get { return this.columnstrFireCategoryName_Four; } }
            public global::System.Data.DataColumn dblFireRiseCoefficient_FourColumn { get { return this.columndblFireRiseCoefficient_Four; } }
            public global::System.Data.DataColumn dblFireRiseTime_FourColumn { get { return this.columndblFireRiseTime_Four; } }
            public global::System.Data.DataColumn dblHeatFreedRateCalculateValue_FourColumn { get { return this.columndblHeatFreedRateCalculateValue_Four; } }
            public global::System.Data.DataColumn dblOutletDownSmokeHeight_FourColumn { get { return this.columndblOutletDownSmokeHeight_Four; } }
            public global::System.Data.DataColumn isCalculateHeatFreedRate_FiveColumn { get { return this.columnisCalculateHeatFreedRate_Five; } }
            public global::System.Data.DataColumn intBuildingCategroySelctedIndex_FiveColumn { get { return this.columnintBuildingCategroySelctedIndex_Five; } }
            public global::System.Data.DataColumn intCurrHasSpray_FiveColumn { get { return this.columnintCurrHasSpray_Five; } }
            public global::System.Data.DataColumn dblHeatFreedRateValue_FiveColumn { get { return this.columndblHeatFreedRateValue_Five; } }
            public global::System.Data.DataColumn intFireCategorySelectedIndex_FiveColumn { get { return this.columnintFireCategorySelectedIndex_Five; } }
            public global::System.Data.DataColumn strFireCategoryName_FiveColumn { get { return this.columnstrFireCategoryName_Five; } }
            public global::System.Data.DataColumn dblFireRiseCoefficient_FiveColumn { get { return this.columndblFireRiseCoefficient_Five; } }
            public global::System.Data.DataColumn dblFireRiseTime_FiveColumn { get { return this.columndblFireRiseTime_Five; } }
            public global::System.Data.DataColumn dblHeatFreedRateCalculateValue_FiveColumn { get { return this.columndblHeatFreedRateCalculateValue_Five; } }
            public global::System.Data.DataColumn dblOutletDownSmokeHeight_FiveColumn { get { return this.columndblOutletDownSmokeHeight_Five; } }
            public global::System.Data.DataColumn isCalculateHeatFreedRate_SixColumn { get { return this.columnisCalculateHeatFreedRate_Six; } }
            public global::System.Data.DataColumn intBuildingCategroySelctedIndex_SixColumn { get { return this.columnintBuildingCategroySelctedIndex_Six; } }
            public global::System.Data.DataColumn intCurrHasSpray_SixColumn { get { return this.columnintCurrHasSpray_Six; } }
            public global::System.Data.DataColumn dblHeatFreedRateValue_SixColumn { get { return this.columndblHeatFreedRateValue_Six; } }
            public global::System.Data.DataColumn intFireCategorySelectedIndex_SixColumn { get { return this.columnintFireCategorySelectedIndex_Six; } }
            public global::System.Data.DataColumn strFireCategoryName_SixColumn { get { return this.columnstrFireCategoryName_Six; } }
            public global::System.Data.DataColumn dblFireRiseCoefficient_SixColumn { get { return this.columndblFireRiseCoefficient_Six; } }
            public global::System.Data.DataColumn dblFireRiseTime_SixColumn { get { return this.columndblFireRiseTime_Six; } }
            public global::System.Data.DataColumn dblHeatFreedRateCalculateValue_SixColumn { get { return this.columndblHeatFreedRateCalculateValue_Six; } }
            public global::System.Data.DataColumn dblOutletDownSmokeHeight_SixColumn { get { return this.columndblOutletDownSmokeHeight_Six; } }
            public global::System.Data.DataColumn isCalculateHeatFreedRate_SevenColumn { get { return this.columnisCalculateHeatFreedRate_Seven; } }
            public global::System.Data.DataColumn dblSmokeArea_SevenColumn { get { return this.columndblSmokeArea_Seven; } }
            public global::System.Data.DataColumn dblBuildingHeight_SevenColumn { get { return this.columndblBuildingHeight_Seven; } }
            public global::System.Data.DataColumn dblDesignNoSmokeHeight_SevenColumn { get { return this.columndblDesignNoSmokeHeight_Seven; } }
            public global::System.Data.DataColumn intCurrHasSpray_SevenColumn { get { return this.columnintCurrHasSpray_Seven; } }
            public global::System.Data.DataColumn dblHeatFreedRateValue_SevenColumn { get { return this.columndblHeatFreedRateValue_Seven; } }
            public global::System.Data.DataColumn intFireCategorySelectedIndex_SevenColumn { get { return this.columnintFireCategorySelectedIndex_Seven; } }
            public global::System.Data.DataColumn strFireCategoryName_SevenColumn { get { return this.columnstrFireCategoryName_Seven; } }
            public global::System.Data.DataColumn dblFireRiseCoefficient_SevenColumn { get { return this.columndblFireRiseCoefficient_Seven; } }
            public global::System.Data.DataColumn dblFireRiseTime_SevenColumn { get { return this.columndblFireRiseTime_Seven; } }
            public global::System.Data.DataColumn dblHeatFreedRateCalculateValue_SevenColumn { get { return this.columndblHeatFreedRateCalculateValue_Seven; } }
            public global::System.Data.DataColumn dblOutletDownSmokeHeight_SevenColumn { get { return this.columndblOutletDownSmokeHeight_Seven; } }
            public global::System.Data.DataColumn dblAirInletTotalArea_OneColumn { get { return this.columndblAirInletTotalArea_One; } }
            public global::System.Data.DataColumn dblSmokeOutletWindowCoefficient_OneColumn { get { return this.columndblSmokeOutletWindowCoefficient_One; } }
            public global::System.Data.DataColumn dblNatrualDownSmokyHeight_OneColumn { get { return this.columndblNatrualDownSmokyHeight_One; } }
            public global::System.Data.DataColumn dblSmokeOutletTotalArea_OneColumn { get { return this.columndblSmokeOutletTotalArea_One; } }
            public global::System.Data.DataColumn intIsNatrualWindowCalculate_OneColumn { get { return this.columnintIsNatrualWindowCalculate_One; } }
            public global::System.Data.DataColumn dblAirInletTotalArea_TwoColumn { get { return this.columndblAirInletTotalArea_Two; } }
            public global::System.Data.DataColumn dblSmokeOutletWindowCoefficient_TwoColumn { get { return this.columndblSmokeOutletWindowCoefficient_Two; } }
            public global::System.Data.DataColumn dblNatrualDownSmokyHeight_TwoColumn { get { return this.columndblNatrualDownSmokyHeight_Two; } }
            public global::System.Data.DataColumn dblSmokeOutletTotalArea_TwoColumn { get { return this.columndblSmokeOutletTotalArea_Two; } }
            public global::System.Data.DataColumn intIsNatrualWindowCalculate_TwoColumn { get { return this.columnintIsNatrualWindowCalculate_Two; } }
            public global::System.Data.DataColumn dblAirInletTotalArea_ThreeColumn { get { return this.columndblAirInletTotalArea_Three; } }
            public global::System.Data.DataColumn dblSmokeOutletWindowCoefficient_ThreeColumn { get { return this.columndblSmokeOutletWindowCoefficient_Three; } }
            public global::System.Data.DataColumn dblNatrualDownSmokyHeight_ThreeColumn { get { return this.columndblNatrualDownSmokyHeight_Three; } }
            public global::System.Data.DataColumn dblSmokeOutletTotalArea_ThreeColumn { get { return this.columndblSmokeOutletTotalArea_Three; } }
            public global::System.Data.DataColumn intIsNatrualWindowCalculate_ThreeColumn { get { return this.columnintIsNatrualWindowCalculate_Three; } }
            public global::System.Data.DataColumn dblAirInletTotalArea_FourColumn { get { return this.columndblAirInletTotalArea_Four; } }
            public global::System.Data.DataColumn dblSmokeOutletWindowCoefficient_FourColumn { get { return this.columndblSmokeOutletWindowCoefficient_Four; } }
            public global::System.Data.DataColumn dblNatrualDownSmokyHeight_FourColumn { get { return this.columndblNatrualDownSmokyHeight_Four; } }
            public global::System.Data.DataColumn dblSmokeOutletTotalArea_FourColumn { get { return this.columndblSmokeOutletTotalArea_Four; } }
            public global::System.Data.DataColumn intIsNatrualWindowCalculate_FourColumn { get { return this.columnintIsNatrualWindowCalculate_Four; } }
            public global::System.Data.DataColumn dblAirInletTotalArea_FiveColumn { get { return this.columndblAirInletTotalArea_Five; } }
            public global::System.Data.DataColumn dblSmokeOutletWindowCoefficient_FiveColumn { get { return this.columndblSmokeOutletWindowCoefficient_Five; } }
            public global::System.Data.DataColumn dblNatrualDownSmokyHeight_FiveColumn { get { return this.columndblNatrualDownSmokyHeight_Five; } }
            public global::System.Data.DataColumn dblSmokeOutletTotalArea_FiveColumn { get { return this.columndblSmokeOutletTotalArea_Five; } }
            public global::System.Data.DataColumn intIsNatrualWindowCalculate_FiveColumn { get { return this.columnintIsNatrualWindowCalculate_Five; } }
            public global::System.Data.DataColumn dblTopLayerDesignNoSmokeHeight_SixColumn { get { return this.columndblTopLayerDesignNoSmokeHeight_Six; } }
            public global::System.Data.DataColumn dblFuelFaceToBottomHeight_SixColumn { get { return this.columndblFuelFaceToBottomHeight_Six; } }
            public global::System.Data.DataColumn dblSingleBuildingFuelFaceToBottomHeight_SixColumn { get { return this.columndblSingleBuildingFuelFaceToBottomHeight_Six; } }
            public global::System.Data.DataColumn dblSingleBuildingDesignNoSmokeHeight_SixColumn { get { return this.columndblSingleBuildingDesignNoSmokeHeight_Six; } }
            public global::System.Data.DataColumn isSingleBuilding_SixColumn { get { return this.columnisSingleBuilding_Six; } }
            public global::System.Data.DataColumn dblMinNoSmokeHeight_OneColumn { get { return this.columndblMinNoSmokeHeight_One; } }
            public global::System.Data.DataColumn dblMinSmokeHeight_OneColumn { get { return this.columndblMinSmokeHeight_One; } }
            public global::System.Data.DataColumn dblDesignSmokeHeight_OneColumn { get { return this.columndblDesignSmokeHeight_One; } }
            public global::System.Data.DataColumn dblMinNoSmokeHeight_FiveColumn { get { return this.columndblMinNoSmokeHeight_Five; } }
            public global::System.Data.DataColumn dblMinSmokeHeight_FiveColumn { get { return this.columndblMinSmokeHeight_Five; } }
            public global::System.Data.DataColumn dblDesignSmokeHeight_FiveColumn { get { return this.columndblDesignSmokeHeight_Five; } }
            public global::System.Data.DataColumn dblMinNoSmokeHeight_SixColumn { get { return this.columndblMinNoSmokeHeight_Six; } }
            public global::System.Data.DataColumn dblMinSmokeHeight_SixColumn { get { return this.columndblMinSmokeHeight_Six; } }
            public global::System.Data.DataColumn dblDesignSmokeHeight_SixColumn { get { return this.columndblDesignSmokeHeight_Six; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataTableSmokeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DataTableSmokeRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4316)];
                this.columnstrName = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724)];
                this.columnintSmokePositionSelectedIndex = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4742)];
                this.columnstrSmokePositionName = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4804)];
                this.columnintAboutSmokePositionSelectedIndex = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4848)];
                this.columnstrAboutSmokePositionName = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4920)];
                this.columnintCurrSmokeCategory = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4974)];
                this.columndblSomkeArea_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5018)];
                this.columndblBuildingHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5054)];
                this.columndblDesignNoSmokeHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5100)];
                this.columndblSmokeFlowEachArea_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5156)];
                this.columnintBuildingCategroySelctedIndex_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5208)];
                this.columnstrBuildingCategroyName = base.Columns["strBuildingCategroyName"];
                this.columnstrBuildingCategroyName_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5332)];
                this.columnintCurrHasSpray_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5390)];
                this.columndblSmokeArea_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5432)];
                this.columndblBuildingHeight_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5468)];
                this.columndblMinNoSmokeHeight_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5514)];
                this.columndblDesignNoSmokeHeight_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5564)];
                this.columndblSingle_DoubleBuildingHeight = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5620)];
                this.columndblSingleBuildingFuelFaceToBottomHeight = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5684)];
                this.columndblSingleBuildingDesignNoSmokeHeight = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5766)];
                this.columnisSingleBuilding = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5842)];
                this.columndblDesignSmokeHeight_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5878)];
                this.columnintFireCategorySelectedIndex_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5930)];
                this.columnstrFireCategoryName_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5998)];
                this.columndblFireRiseTime_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6048)];
                this.columndblHeatFreedRateValue_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6090)];
                this.columnintCurrSpillPlume = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6144)];
                this.columndblFuelFaceToBalconyHeight_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6182)];
                this.columndblBalconyTopToSmokeDownHeight_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6246)];
                this.columndblFireOpenWidth_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6318)];
                this.columndblFromOpenToBalconyAsideWidth_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6362)];
                this.columndblWinDowArea_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6434)];
                this.columndblWindowHeight_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6472)];
                this.columndblWindowTopToSmokeBottomHeight_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6514)];
                this.columnintCurrNatrualWindowPosition_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6588)];
                this.columndblOutletDownSmokeHeight_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6656)];
                this.columndblBuildingHeight_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6716)];
                this.columndblDesignNoSmokeHeight_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6766)];
                this.columndblMinNoSmokeHeight_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6826)];
                this.columndblSmokeArea_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6880)];
                this.columndblBuildingHeight_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6918)];
                this.columndblMinNoSmokeHeight_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6966)];
                this.columndblDesignNoSmokeHeight_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7018)];
                this.columndblSmokeFlowEachArea_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7076)];
                this.columndblAroundMaxSmokeFlow_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7130)];
                this.columndblBuildingHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7186)];
                this.columndblDesignNoSmokeHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7234)];
                this.columndblNatrualMaxSmokeSpeed_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7292)];
                this.columndblBuildingHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7352)];
                this.columndblDesignNoSmokeHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7398)];
                this.columndblNatrualMaxSmokeSpeed_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7454)];
                this.columndblDeltaHeight = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7512)];
                this.columndblTopLayerBuildingHeight = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7544)];
                this.columndblTopLayerMinNoSmokeHeight = base.Columns["dblTopLayerMinNoSmokeHeight"];
                this.columndblTopLayerDesignNoSmokeHeight = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7656)];
                this.columndblTopLayerMinSmokeHeight = base.Columns["dblTopLayerMinSmokeHeight"];
                this.columndblTopLayerDesignSmokeHeight = base.Columns["dblTopLayerDesignSmokeHeight"];
                this.columndblFuelFaceToBottomHeight = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7834)];
                this.columnisCalculateHeatFreedRate_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7888)];
                this.columnintBuildingCategroySelctedIndex_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7948)];
                this.columnintCurrHasSpray_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8022)];
                this.columndblHeatFreedRateValue_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8064)];
                this.columnintFireCategorySelectedIndex_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8118)];
                this.columnstrFireCategoryName_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8186)];
                this.columndblFireRiseCoefficient_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8236)];
                this.columndblFireRiseTime_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8292)];
                this.columndblHeatFreedRateCalculateValue_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8334)];
                this.columndblOutletDownSmokeHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8406)];
                this.columnisCalculateHeatFreedRate_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8466)];
                this.columndblFireRiseCoefficient_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8526)];
                this.columndblHeatFreedRateCalculateValue_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8582)];
                this.columnisCalculateHeatFreedRate_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8654)];
                this.columnintBuildingCategroySelctedIndex_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8718)];
                this.columnintCurrHasSpray_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8796)];
                this.columndblHeatFreedRateValue_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8842)];
                this.columnintFireCategorySelectedIndex_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8900)];
                this.columnstrFireCategoryName_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8972)];
                this.columndblFireRiseCoefficient_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9026)];
                this.columndblFireRiseTime_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9086)];
                this.columndblHeatFreedRateCalculateValue_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9132)];
                this.columndblOutletDownSmokeHeight_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9208)];
                this.columnisCalculateHeatFreedRate_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9272)];
                this.columnintBuildingCategroySelctedIndex_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9334)];
                this.columnintCurrHasSpray_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9410)];
                this.columndblHeatFreedRateValue_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9454)];
                this.columnintFireCategorySelectedIndex_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9510)];
                this.columnstrFireCategoryName_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9580)];
                this.columndblFireRiseCoefficient_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9632)];
                this.columndblFireRiseTime_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9690)];
                this.columndblHeatFreedRateCalculateValue_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9734)];
                this.columndblOutletDownSmokeHeight_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9808)];
                this.columnisCalculateHeatFreedRate_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9870)];
                this.columnintBuildingCategroySelctedIndex_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9932)];
                this.columnintCurrHasSpray_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10008)];
                this.columndblHeatFreedRateValue_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10052)];
                this.columnintFireCategorySelectedIndex_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10108)];
                this.columnstrFireCategoryName_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10178)];
                this.columndblFireRiseCoefficient_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10230)];
                this.columndblFireRiseTime_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10288)];
                this.columndblHeatFreedRateCalculateValue_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10332)];
                this.columndblOutletDownSmokeHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10406)];
                this.columnisCalculateHeatFreedRate_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10468)];
                this.columnintBuildingCategroySelctedIndex_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10528)];
                this.columnintCurrHasSpray_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10602)];
                this.columndblHeatFreedRateValue_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10644)];
                this.columnintFireCategorySelectedIndex_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10698)];
                this.columnstrFireCategoryName_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10766)];
                this.columndblFireRiseCoefficient_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10816)];
                this.columndblFireRiseTime_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10872)];
                this.columndblHeatFreedRateCalculateValue_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10914)];
                this.columndblOutletDownSmokeHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10986)];
                this.columnisCalculateHeatFreedRate_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11046)];
                this.columndblSmokeArea_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11110)];
                this.columndblBuildingHeight_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11150)];
                this.columndblDesignNoSmokeHeight_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11200)];
                this.columnintCurrHasSpray_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11260)];
                this.columndblHeatFreedRateValue_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11306)];
                this.columnintFireCategorySelectedIndex_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11364)];
                this.columnstrFireCategoryName_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11436)];
                this.columndblFireRiseCoefficient_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11490)];
                this.columndblFireRiseTime_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11550)];
                this.columndblHeatFreedRateCalculateValue_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11596)];
                this.columndblOutletDownSmokeHeight_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11672)];
                this.columndblAirInletTotalArea_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11736)];
                this.columndblSmokeOutletWindowCoefficient_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11788)];
                this.columndblNatrualDownSmokyHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11862)];
                this.columndblSmokeOutletTotalArea_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11924)];
                this.columnintIsNatrualWindowCalculate_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11982)];
                this.columndblAirInletTotalArea_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12048)];
                this.columndblSmokeOutletWindowCoefficient_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12100)];
                this.columndblNatrualDownSmokyHeight_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12174)];
                this.columndblSmokeOutletTotalArea_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12236)];
                this.columnintIsNatrualWindowCalculate_Two = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12294)];
                this.columndblAirInletTotalArea_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12360)];
                this.columndblSmokeOutletWindowCoefficient_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12416)];
                this.columndblNatrualDownSmokyHeight_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12494)];
                this.columndblSmokeOutletTotalArea_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12560)];
                this.columnintIsNatrualWindowCalculate_Three = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12622)];
                this.columndblAirInletTotalArea_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12692)];
                this.columndblSmokeOutletWindowCoefficient_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12746)];
                this.columndblNatrualDownSmokyHeight_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12822)];
                this.columndblSmokeOutletTotalArea_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12886)];
                this.columnintIsNatrualWindowCalculate_Four = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12946)];
                this.columndblAirInletTotalArea_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13014)];
                this.columndblSmokeOutletWindowCoefficient_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13068)];
                this.columndblNatrualDownSmokyHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13144)];
                this.columndblSmokeOutletTotalArea_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13208)];
                this.columnintIsNatrualWindowCalculate_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13268)];
                this.columndblAirInletTotalArea_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13336)];
                this.columndblSmokeOutletWindowCoefficient_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13388)];
                this.columndblNatrualDownSmokyHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13462)];
                this.columndblSmokeOutletTotalArea_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13524)];
                this.columnintIsNatrualWindowCalculate_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13582)];
                this.columndblAirInletTotalArea_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13648)];
                this.columndblSmokeOutletWindowCoefficient_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13704)];
                this.columndblNatrualDownSmokyHeight_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13782)];
                this.columndblSmokeOutletTotalArea_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13848)];
                this.columnintIsNatrualWindowCalculate_Seven = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13910)];
                this.columndblSingle_DoubleBuildingHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13980)];
                this.columndblDeltaHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14052)];
                this.columndblTopLayerBuildingHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14092)];
                this.columndblTopLayerDesignNoSmokeHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14154)];
                this.columndblFuelFaceToBottomHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14226)];
                this.columndblSingleBuildingFuelFaceToBottomHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14288)];
                this.columndblSingleBuildingDesignNoSmokeHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14378)];
                this.columnisSingleBuilding_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14462)];
                this.columndblSingle_DoubleBuildingHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14506)];
                this.columndblDeltaHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14580)];
                this.columndblTopLayerBuildingHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14622)];
                this.columndblTopLayerDesignNoSmokeHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14686)];
                this.columndblFuelFaceToBottomHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14760)];
                this.columndblSingleBuildingFuelFaceToBottomHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14824)];
                this.columndblSingleBuildingDesignNoSmokeHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14916)];
                this.columnisSingleBuilding_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15002)];
                this.columndblSingle_DoubleBuildingHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15048)];
                this.columndblDeltaHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15120)];
                this.columndblTopLayerBuildingHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15160)];
                this.columndblTopLayerDesignNoSmokeHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15222)];
                this.columndblFuelFaceToBottomHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15294)];
                this.columndblSingleBuildingFuelFaceToBottomHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15356)];
                this.columndblSingleBuildingDesignNoSmokeHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15446)];
                this.columnisSingleBuilding_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15530)];
                this.columndblMinNoSmokeHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15574)];
                this.columndblMinSmokeHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15624)];
                this.columndblDesignSmokeHeight_One = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15670)];
                this.columndblMinNoSmokeHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15722)];
                this.columndblMinSmokeHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15774)];
                this.columndblDesignSmokeHeight_Five = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15822)];
                this.columndblMinNoSmokeHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15876)];
                this.columndblMinSmokeHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15926)];
                this.columndblDesignSmokeHeight_Six = base.Columns[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15972)];
            }

            /// <summary>
            /// 列与 AddDataTableSmokeRow 的参数一一对应；列名用打开代码（SmokeOperate.OpenData.cs）读取时的字符串表编号，无人读写的四列用参数名。
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(this.columnID = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4316), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrName = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintSmokePositionSelectedIndex = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4742), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrSmokePositionName = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4804), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintAboutSmokePositionSelectedIndex = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4848), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrAboutSmokePositionName = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4920), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintCurrSmokeCategory = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4974), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSomkeArea_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5018), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblBuildingHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5054), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignNoSmokeHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5100), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeFlowEachArea_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5156), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintBuildingCategroySelctedIndex_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5208), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrBuildingCategroyName = new global::System.Data.DataColumn("strBuildingCategroyName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrBuildingCategroyName_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5332), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintCurrHasSpray_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5390), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeArea_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5432), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblBuildingHeight_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5468), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinNoSmokeHeight_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5514), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignNoSmokeHeight_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5564), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingle_DoubleBuildingHeight = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5620), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingleBuildingFuelFaceToBottomHeight = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5684), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingleBuildingDesignNoSmokeHeight = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5766), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisSingleBuilding = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5842), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignSmokeHeight_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5878), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintFireCategorySelectedIndex_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5930), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrFireCategoryName_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5998), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseTime_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6048), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateValue_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6090), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintCurrSpillPlume = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6144), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFuelFaceToBalconyHeight_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6182), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblBalconyTopToSmokeDownHeight_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6246), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireOpenWidth_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6318), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFromOpenToBalconyAsideWidth_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6362), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblWinDowArea_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6434), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblWindowHeight_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6472), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblWindowTopToSmokeBottomHeight_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6514), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintCurrNatrualWindowPosition_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6588), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblOutletDownSmokeHeight_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6656), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblBuildingHeight_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6716), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignNoSmokeHeight_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6766), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinNoSmokeHeight_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6826), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeArea_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6880), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblBuildingHeight_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6918), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinNoSmokeHeight_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6966), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignNoSmokeHeight_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7018), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeFlowEachArea_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7076), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblAroundMaxSmokeFlow_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7130), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblBuildingHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7186), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignNoSmokeHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7234), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblNatrualMaxSmokeSpeed_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7292), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblBuildingHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7352), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignNoSmokeHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7398), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblNatrualMaxSmokeSpeed_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7454), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDeltaHeight = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7512), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerBuildingHeight = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7544), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerMinNoSmokeHeight = new global::System.Data.DataColumn("dblTopLayerMinNoSmokeHeight", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerDesignNoSmokeHeight = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7656), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerMinSmokeHeight = new global::System.Data.DataColumn("dblTopLayerMinSmokeHeight", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerDesignSmokeHeight = new global::System.Data.DataColumn("dblTopLayerDesignSmokeHeight", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFuelFaceToBottomHeight = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7834), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisCalculateHeatFreedRate_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7888), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintBuildingCategroySelctedIndex_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7948), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintCurrHasSpray_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8022), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateValue_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8064), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintFireCategorySelectedIndex_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8118), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrFireCategoryName_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8186), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseCoefficient_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8236), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseTime_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8292), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateCalculateValue_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8334), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblOutletDownSmokeHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8406), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisCalculateHeatFreedRate_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8466), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseCoefficient_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8526), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateCalculateValue_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8582), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisCalculateHeatFreedRate_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8654), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintBuildingCategroySelctedIndex_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8718), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintCurrHasSpray_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8796), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateValue_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8842), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintFireCategorySelectedIndex_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8900), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrFireCategoryName_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8972), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseCoefficient_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9026), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseTime_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9086), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateCalculateValue_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9132), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblOutletDownSmokeHeight_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9208), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisCalculateHeatFreedRate_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9272), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintBuildingCategroySelctedIndex_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9334), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintCurrHasSpray_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9410), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateValue_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9454), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintFireCategorySelectedIndex_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9510), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrFireCategoryName_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9580), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseCoefficient_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9632), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseTime_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9690), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateCalculateValue_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9734), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblOutletDownSmokeHeight_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9808), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisCalculateHeatFreedRate_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9870), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintBuildingCategroySelctedIndex_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9932), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintCurrHasSpray_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10008), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateValue_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10052), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintFireCategorySelectedIndex_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10108), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrFireCategoryName_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10178), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseCoefficient_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10230), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseTime_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10288), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateCalculateValue_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10332), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblOutletDownSmokeHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10406), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisCalculateHeatFreedRate_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10468), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintBuildingCategroySelctedIndex_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10528), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintCurrHasSpray_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10602), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateValue_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10644), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintFireCategorySelectedIndex_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10698), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrFireCategoryName_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10766), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseCoefficient_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10816), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseTime_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10872), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateCalculateValue_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10914), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblOutletDownSmokeHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10986), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisCalculateHeatFreedRate_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11046), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeArea_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11110), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblBuildingHeight_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11150), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignNoSmokeHeight_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11200), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintCurrHasSpray_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11260), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateValue_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11306), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintFireCategorySelectedIndex_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11364), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnstrFireCategoryName_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11436), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseCoefficient_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11490), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFireRiseTime_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11550), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblHeatFreedRateCalculateValue_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11596), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblOutletDownSmokeHeight_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11672), typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblAirInletTotalArea_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11736), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletWindowCoefficient_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11788), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblNatrualDownSmokyHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11862), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletTotalArea_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11924), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintIsNatrualWindowCalculate_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11982), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblAirInletTotalArea_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12048), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletWindowCoefficient_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12100), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblNatrualDownSmokyHeight_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12174), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletTotalArea_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12236), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintIsNatrualWindowCalculate_Two = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12294), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblAirInletTotalArea_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12360), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletWindowCoefficient_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12416), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblNatrualDownSmokyHeight_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12494), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletTotalArea_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12560), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintIsNatrualWindowCalculate_Three = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12622), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblAirInletTotalArea_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12692), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletWindowCoefficient_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12746), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblNatrualDownSmokyHeight_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12822), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletTotalArea_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12886), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintIsNatrualWindowCalculate_Four = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12946), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblAirInletTotalArea_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13014), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletWindowCoefficient_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13068), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblNatrualDownSmokyHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13144), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletTotalArea_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13208), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintIsNatrualWindowCalculate_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13268), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblAirInletTotalArea_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13336), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletWindowCoefficient_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13388), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblNatrualDownSmokyHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13462), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletTotalArea_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13524), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintIsNatrualWindowCalculate_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13582), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblAirInletTotalArea_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13648), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletWindowCoefficient_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13704), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblNatrualDownSmokyHeight_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13782), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSmokeOutletTotalArea_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13848), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnintIsNatrualWindowCalculate_Seven = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13910), typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingle_DoubleBuildingHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13980), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDeltaHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14052), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerBuildingHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14092), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerDesignNoSmokeHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14154), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFuelFaceToBottomHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14226), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingleBuildingFuelFaceToBottomHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14288), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingleBuildingDesignNoSmokeHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14378), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisSingleBuilding_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14462), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingle_DoubleBuildingHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14506), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDeltaHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14580), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerBuildingHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14622), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerDesignNoSmokeHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14686), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFuelFaceToBottomHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14760), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingleBuildingFuelFaceToBottomHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14824), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingleBuildingDesignNoSmokeHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14916), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisSingleBuilding_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15002), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingle_DoubleBuildingHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15048), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDeltaHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15120), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerBuildingHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15160), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblTopLayerDesignNoSmokeHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15222), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblFuelFaceToBottomHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15294), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingleBuildingFuelFaceToBottomHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15356), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblSingleBuildingDesignNoSmokeHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15446), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnisSingleBuilding_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15530), typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinNoSmokeHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15574), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinSmokeHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15624), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignSmokeHeight_One = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15670), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinNoSmokeHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15722), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinSmokeHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15774), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignSmokeHeight_Five = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15822), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinNoSmokeHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15876), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblMinSmokeHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15926), typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndblDesignSmokeHeight_Six = new global::System.Data.DataColumn(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15972), typeof(double), null, global::System.Data.MappingType.Element));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public DataTableSmokeRow AddDataTableSmokeRow(int ID, string strName, int intSmokePositionSelectedIndex, string strSmokePositionName, string intAboutSmokePositionSelectedIndex, string strAboutSmokePositionName, int intCurrSmokeCategory, double dblSomkeArea_One, double dblBuildingHeight_One, double dblDesignNoSmokeHeight_One, double dblSmokeFlowEachArea_One, string intBuildingCategroySelctedIndex_Two, string strBuildingCategroyName, string strBuildingCategroyName_Two, string intCurrHasSpray_Two, double dblSmokeArea_Two, double dblBuildingHeight_Two, double dblMinNoSmokeHeight_Two, double dblDesignNoSmokeHeight_Two, double dblSingle_DoubleBuildingHeight, double dblSingleBuildingFuelFaceToBottomHeight, double dblSingleBuildingDesignNoSmokeHeight, bool isSingleBuilding, double dblDesignSmokeHeight_Two, int intFireCategorySelectedIndex_Two, string strFireCategoryName_Two, double dblFireRiseTime_Two, double dblHeatFreedRateValue_Two, int intCurrSpillPlume, double dblFuelFaceToBalconyHeight_Two, double dblBalconyTopToSmokeDownHeight_Two, double dblFireOpenWidth_Two, double dblFromOpenToBalconyAsideWidth_Two, double dblWinDowArea_Two, double dblWindowHeight_Two, double dblWindowTopToSmokeBottomHeight_Two, int intCurrNatrualWindowPosition_Two, double dblOutletDownSmokeHeight_Two, double dblBuildingHeight_Three, double dblDesignNoSmokeHeight_Three, double dblMinNoSmokeHeight_Three, double dblSmokeArea_Four, double dblBuildingHeight_Four, double dblMinNoSmokeHeight_Four, double dblDesignNoSmokeHeight_Four, double dblSmokeFlowEachArea_Four, double dblAroundMaxSmokeFlow_Five, double dblBuildingHeight_Five, double dblDesignNoSmokeHeight_Five, double dblNatrualMaxSmokeSpeed_Five, double dblBuildingHeight_Six, double dblDesignNoSmokeHeight_Six, double dblNatrualMaxSmokeSpeed_Six, double dblDeltaHeight, double dblTopLayerBuildingHeight, double dblTopLayerMinNoSmokeHeight, double dblTopLayerDesignNoSmokeHeight, double dblTopLayerMinSmokeHeight, double dblTopLayerDesignSmokeHeight, double dblFuelFaceToBottomHeight, bool isCalculateHeatFreedRate_One, int intBuildingCategroySelctedIndex_One, int intCurrHasSpray_One, double dblHeatFreedRateValue_One, int intFireCategorySelectedIndex_One, string strFireCategoryName_One, double dblFireRiseCoefficient_One, double dblFireRiseTime_One, double dblHeatFreedRateCalculateValue_One, double dblOutletDownSmokeHeight_One, bool isCalculateHeatFreedRate_Two, double dblFireRiseCoefficient_Two, double dblHeatFreedRateCalculateValue_Two, bool isCalculateHeatFreedRate_Three, int intBuildingCategroySelctedIndex_Three, int intCurrHasSpray_Three, double dblHeatFreedRateValue_Three, int intFireCategorySelectedIndex_Three, string strFireCategoryName_Three, double dblFireRiseCoefficient_Three, double dblFireRiseTime_Three, double dblHeatFreedRateCalculateValue_Three, double dblOutletDownSmokeHeight_Three, bool isCalculateHeatFreedRate_Four, int intBuildingCategroySelctedIndex_Four, int intCurrHasSpray_Four, double dblHeatFreedRateValue_Four, int intFireCategorySelectedIndex_Four, string strFireCategoryName_Four, double dblFireRiseCoefficient_Four, double dblFireRiseTime_Four, double dblHeatFreedRateCalculateValue_Four, double dblOutletDownSmokeHeight_Four, bool isCalculateHeatFreedRate_Five, int intBuildingCategroySelctedIndex_Five, int intCurrHasSpray_Five, double dblHeatFreedRateValue_Five, int intFireCategorySelectedIndex_Five, string strFireCategoryName_Five, double dblFireRiseCoefficient_Five, double dblFireRiseTime_Five, double dblHeatFreedRateCalculateValue_Five, double dblOutletDownSmokeHeight_Five, bool isCalculateHeatFreedRate_Six, int intBuildingCategroySelctedIndex_Six, int intCurrHasSpray_Six, double dblHeatFreedRateValue_Six, int intFireCategorySelectedIndex_Six, string strFireCategoryName_Six, double dblFireRiseCoefficient_Six, double dblFireRiseTime_Six, double dblHeatFreedRateCalculateValue_Six, double dblOutletDownSmokeHeight_Six, bool isCalculateHeatFreedRate_Seven, double dblSmokeArea_Seven, double dblBuildingHeight_Seven, double dblDesignNoSmokeHeight_Seven, int intCurrHasSpray_Seven, string dblHeatFreedRateValue_Seven, string intFireCategorySelectedIndex_Seven, string strFireCategoryName_Seven, double dblFireRiseCoefficient_Seven, string dblFireRiseTime_Seven, double dblHeatFreedRateCalculateValue_Seven, string dblOutletDownSmokeHeight_Seven, double dblAirInletTotalArea_One, double dblSmokeOutletWindowCoefficient_One, double dblNatrualDownSmokyHeight_One, double dblSmokeOutletTotalArea_One, int intIsNatrualWindowCalculate_One, double dblAirInletTotalArea_Two, double dblSmokeOutletWindowCoefficient_Two, double dblNatrualDownSmokyHeight_Two, double dblSmokeOutletTotalArea_Two, int intIsNatrualWindowCalculate_Two, double dblAirInletTotalArea_Three, double dblSmokeOutletWindowCoefficient_Three, double dblNatrualDownSmokyHeight_Three, double dblSmokeOutletTotalArea_Three, int intIsNatrualWindowCalculate_Three, double dblAirInletTotalArea_Four, double dblSmokeOutletWindowCoefficient_Four, double dblNatrualDownSmokyHeight_Four, double dblSmokeOutletTotalArea_Four, int intIsNatrualWindowCalculate_Four, double dblAirInletTotalArea_Five, double dblSmokeOutletWindowCoefficient_Five, double dblNatrualDownSmokyHeight_Five, double dblSmokeOutletTotalArea_Five, int intIsNatrualWindowCalculate_Five, double dblAirInletTotalArea_Six, double dblSmokeOutletWindowCoefficient_Six, double dblNatrualDownSmokyHeight_Six, double dblSmokeOutletTotalArea_Six, int intIsNatrualWindowCalculate_Six, double dblAirInletTotalArea_Seven, double dblSmokeOutletWindowCoefficient_Seven, double dblNatrualDownSmokyHeight_Seven, double dblSmokeOutletTotalArea_Seven, int intIsNatrualWindowCalculate_Seven, double dblSingle_DoubleBuildingHeight_One, double dblDeltaHeight_One, double dblTopLayerBuildingHeight_One, double dblTopLayerDesignNoSmokeHeight_One, double dblFuelFaceToBottomHeight_One, double dblSingleBuildingFuelFaceToBottomHeight_One, double dblSingleBuildingDesignNoSmokeHeight_One, bool isSingleBuilding_One, double dblSingle_DoubleBuildingHeight_Five, double dblDeltaHeight_Five, double dblTopLayerBuildingHeight_Five, double dblTopLayerDesignNoSmokeHeight_Five, double dblFuelFaceToBottomHeight_Five, double dblSingleBuildingFuelFaceToBottomHeight_Five, double dblSingleBuildingDesignNoSmokeHeight_Five, bool isSingleBuilding_Five, double dblSingle_DoubleBuildingHeight_Six, double dblDeltaHeight_Six, double dblTopLayerBuildingHeight_Six, double dblTopLayerDesignNoSmokeHeight_Six, double dblFuelFaceToBottomHeight_Six, double dblSingleBuildingFuelFaceToBottomHeight_Six, double dblSingleBuildingDesignNoSmokeHeight_Six, bool isSingleBuilding_Six, double dblMinNoSmokeHeight_One, double dblMinSmokeHeight_One, double dblDesignSmokeHeight_One, double dblMinNoSmokeHeight_Five, double dblMinSmokeHeight_Five, double dblDesignSmokeHeight_Five, double dblMinNoSmokeHeight_Six, double dblMinSmokeHeight_Six, double dblDesignSmokeHeight_Six) {
                DataTableSmokeRow rowDataTableSmokeRow = ((DataTableSmokeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        strName,
                        intSmokePositionSelectedIndex,
                        strSmokePositionName,
                        intAboutSmokePositionSelectedIndex,
                        strAboutSmokePositionName,
                        intCurrSmokeCategory,
                        dblSomkeArea_One,
                        dblBuildingHeight_One,
                        dblDesignNoSmokeHeight_One,
                        dblSmokeFlowEachArea_One,
                        intBuildingCategroySelctedIndex_Two,
                        strBuildingCategroyName,
                        strBuildingCategroyName_Two,
                        intCurrHasSpray_Two,
                        dblSmokeArea_Two,
                        dblBuildingHeight_Two,
                        dblMinNoSmokeHeight_Two,
                        dblDesignNoSmokeHeight_Two,
                        dblSingle_DoubleBuildingHeight,
                        dblSingleBuildingFuelFaceToBottomHeight,
                        dblSingleBuildingDesignNoSmokeHeight,
                        isSingleBuilding,
                        dblDesignSmokeHeight_Two,
                        intFireCategorySelectedIndex_Two,
                        strFireCategoryName_Two,
                        dblFireRiseTime_Two,
                        dblHeatFreedRateValue_Two,
                        intCurrSpillPlume,
                        dblFuelFaceToBalconyHeight_Two,
                        dblBalconyTopToSmokeDownHeight_Two,
                        dblFireOpenWidth_Two,
                        dblFromOpenToBalconyAsideWidth_Two,
                        dblWinDowArea_Two,
                        dblWindowHeight_Two,
                        dblWindowTopToSmokeBottomHeight_Two,
                        intCurrNatrualWindowPosition_Two,
                        dblOutletDownSmokeHeight_Two,
                        dblBuildingHeight_Three,
                        dblDesignNoSmokeHeight_Three,
                        dblMinNoSmokeHeight_Three,
                        dblSmokeArea_Four,
                        dblBuildingHeight_Four,
                        dblMinNoSmokeHeight_Four,
                        dblDesignNoSmokeHeight_Four,
                        dblSmokeFlowEachArea_Four,
                        dblAroundMaxSmokeFlow_Five,
                        dblBuildingHeight_Five,
                        dblDesignNoSmokeHeight_Five,
                        dblNatrualMaxSmokeSpeed_Five,
                        dblBuildingHeight_Six,
                        dblDesignNoSmokeHeight_Six,
                        dblNatrualMaxSmokeSpeed_Six,
                        dblDeltaHeight,
                        dblTopLayerBuildingHeight,
                        dblTopLayerMinNoSmokeHeight,
                        dblTopLayerDesignNoSmokeHeight,
                        dblTopLayerMinSmokeHeight,
                        dblTopLayerDesignSmokeHeight,
                        dblFuelFaceToBottomHeight,
                        isCalculateHeatFreedRate_One,
                        intBuildingCategroySelctedIndex_One,
                        intCurrHasSpray_One,
                        dblHeatFreedRateValue_One,
                        intFireCategorySelectedIndex_One,
                        strFireCategoryName_One,
                        dblFireRiseCoefficient_One,
                        dblFireRiseTime_One,
                        dblHeatFreedRateCalculateValue_One,
                        dblOutletDownSmokeHeight_One,
                        isCalculateHeatFreedRate_Two,
                        dblFireRiseCoefficient_Two,
                        dblHeatFreedRateCalculateValue_Two,
                        isCalculateHeatFreedRate_Three,
                        intBuildingCategroySelctedIndex_Three,
                        intCurrHasSpray_Three,
                        dblHeatFreedRateValue_Three,
                        intFireCategorySelectedIndex_Three,
                        strFireCategoryName_Three,
                        dblFireRiseCoefficient_Three,
                        dblFireRiseTime_Three,
                        dblHeatFreedRateCalculateValue_Three,
                        dblOutletDownSmokeHeight_Three,
                        isCalculateHeatFreedRate_Four,
                        intBuildingCategroySelctedIndex_Four,
                        intCurrHasSpray_Four,
                        dblHeatFreedRateValue_Four,
                        intFireCategorySelectedIndex_Four,
                        strFireCategoryName_Four,
                        dblFireRiseCoefficient_Four,
                        dblFireRiseTime_Four,
                        dblHeatFreedRateCalculateValue_Four,
                        dblOutletDownSmokeHeight_Four,
                        isCalculateHeatFreedRate_Five,
                        intBuildingCategroySelctedIndex_Five,
                        intCurrHasSpray_Five,
                        dblHeatFreedRateValue_Five,
                        intFireCategorySelectedIndex_Five,
                        strFireCategoryName_Five,
                        dblFireRiseCoefficient_Five,
                        dblFireRiseTime_Five,
                        dblHeatFreedRateCalculateValue_Five,
                        dblOutletDownSmokeHeight_Five,
                        isCalculateHeatFreedRate_Six,
                        intBuildingCategroySelctedIndex_Six,
                        intCurrHasSpray_Six,
                        dblHeatFreedRateValue_Six,
                        intFireCategorySelectedIndex_Six,
                        strFireCategoryName_Six,
                        dblFireRiseCoefficient_Six,
                        dblFireRiseTime_Six,
                        dblHeatFreedRateCalculateValue_Six,
                        dblOutletDownSmokeHeight_Six,
                        isCalculateHeatFreedRate_Seven,
                        dblSmokeArea_Seven,
                        dblBuildingHeight_Seven,
                        dblDesignNoSmokeHeight_Seven,
                        intCurrHasSpray_Seven,
                        dblHeatFreedRateValue_Seven,
                        intFireCategorySelectedIndex_Seven,
                        strFireCategoryName_Seven,
                        dblFireRiseCoefficient_Seven,
                        dblFireRiseTime_Seven,
                        dblHeatFreedRateCalculateValue_Seven,
                        dblOutletDownSmokeHeight_Seven,
                        dblAirInletTotalArea_One,
                        dblSmokeOutletWindowCoefficient_One,
                        dblNatrualDownSmokyHeight_One,
                        dblSmokeOutletTotalArea_One,
                        intIsNatrualWindowCalculate_One,
                        dblAirInletTotalArea_Two,
                        dblSmokeOutletWindowCoefficient_Two,
                        dblNatrualDownSmokyHeight_Two,
                        dblSmokeOutletTotalArea_Two,
                        intIsNatrualWindowCalculate_Two,
                        dblAirInletTotalArea_Three,
                        dblSmokeOutletWindowCoefficient_Three,
                        dblNatrualDownSmokyHeight_Three,
                        dblSmokeOutletTotalArea_Three,
                        intIsNatrualWindowCalculate_Three,
                        dblAirInletTotalArea_Four,
                        dblSmokeOutletWindowCoefficient_Four,
                        dblNatrualDownSmokyHeight_Four,
                        dblSmokeOutletTotalArea_Four,
                        intIsNatrualWindowCalculate_Four,
                        dblAirInletTotalArea_Five,
                        dblSmokeOutletWindowCoefficient_Five,
                        dblNatrualDownSmokyHeight_Five,
                        dblSmokeOutletTotalArea_Five,
                        intIsNatrualWindowCalculate_Five,
                        dblAirInletTotalArea_Six,
                        dblSmokeOutletWindowCoefficient_Six,
                        dblNatrualDownSmokyHeight_Six,
                        dblSmokeOutletTotalArea_Six,
                        intIsNatrualWindowCalculate_Six,
                        dblAirInletTotalArea_Seven,
                        dblSmokeOutletWindowCoefficient_Seven,
                        dblNatrualDownSmokyHeight_Seven,
                        dblSmokeOutletTotalArea_Seven,
                        intIsNatrualWindowCalculate_Seven,
                        dblSingle_DoubleBuildingHeight_One,
                        dblDeltaHeight_One,
                        dblTopLayerBuildingHeight_One,
                        dblTopLayerDesignNoSmokeHeight_One,
                        dblFuelFaceToBottomHeight_One,
                        dblSingleBuildingFuelFaceToBottomHeight_One,
                        dblSingleBuildingDesignNoSmokeHeight_One,
                        isSingleBuilding_One,
                        dblSingle_DoubleBuildingHeight_Five,
                        dblDeltaHeight_Five,
                        dblTopLayerBuildingHeight_Five,
                        dblTopLayerDesignNoSmokeHeight_Five,
                        dblFuelFaceToBottomHeight_Five,
                        dblSingleBuildingFuelFaceToBottomHeight_Five,
                        dblSingleBuildingDesignNoSmokeHeight_Five,
                        isSingleBuilding_Five,
                        dblSingle_DoubleBuildingHeight_Six,
                        dblDeltaHeight_Six,
                        dblTopLayerBuildingHeight_Six,
                        dblTopLayerDesignNoSmokeHeight_Six,
                        dblFuelFaceToBottomHeight_Six,
                        dblSingleBuildingFuelFaceToBottomHeight_Six,
                        dblSingleBuildingDesignNoSmokeHeight_Six,
                        isSingleBuilding_Six,
                        dblMinNoSmokeHeight_One,
                        dblMinSmokeHeight_One,
                        dblDesignSmokeHeight_One,
                        dblMinNoSmokeHeight_Five,
                        dblMinSmokeHeight_Five,
                        dblDesignSmokeHeight_Five,
                        dblMinNoSmokeHeight_Six,
                        dblMinSmokeHeight_Six,
                        dblDesignSmokeHeight_Six};
                rowDataTableSmokeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDataTableSmokeRow);
                return rowDataTableSmokeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override global::System.Data.DataTable Clone() {
                DataTableSmokeDataTable cln = ((DataTableSmokeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DataTableSmokeDataTable();
            }
        }
    }
}
