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
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DataTableSmokeDataTable : global::System.Data.TypedTableBase<DataTableSmokeRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnEid = base.Columns["Eid"];
                this.columnName = base.Columns["Name"];
                this.columnIc = base.Columns["Ic"];
                this.columnSex = base.Columns["Sex"];
                this.columnEfwAdd1 = base.Columns["EfwAdd1"];
                this.columnEfwAdd2 = base.Columns["EfwAdd2"];
                this.columnEfwAdd3 = base.Columns["EfwAdd3"];
                this.columnEfwAdd4 = base.Columns["EfwAdd4"];
                this.columnEfwTel = base.Columns["EfwTel"];
                this.columnEfwFax = base.Columns["EfwFax"];
                this.columnEpwAdd1 = base.Columns["EpwAdd1"];
                this.columnEpwAdd2 = base.Columns["EpwAdd2"];
                this.columnEpwAdd3 = base.Columns["EpwAdd3"];
                this.columnEpwAdd4 = base.Columns["EpwAdd4"];
                this.columnEpwTel = base.Columns["EpwTel"];
                this.columnEpwFax = base.Columns["EpwFax"];
                this.columnEpwCellNo = base.Columns["EpwCellNo"];
                this.columnCTel = base.Columns["CTel"];
                this.columnCResEmail = base.Columns["CResEmail"];
                this.columnCCpContactPerson = base.Columns["CCpContactPerson"];
                this.columnCCpTel = base.Columns["CCpTel"];
                this.columnCCpCellNo = base.Columns["CCpCellNo"];
                this.columnCCpEmail = base.Columns["CCpEmail"];
                this.columnCCpAdd1 = base.Columns["CCpAdd1"];
                this.columnCCpAdd2 = base.Columns["CCpAdd2"];
                this.columnCCpAdd3 = base.Columns["CCpAdd3"];
                this.columnCCpAdd4 = base.Columns["CCpAdd4"];
                this.columnMailAdd = base.Columns["MailAdd"];
                this.columnGBankName = base.Columns["GBankName"];
                this.columnGBankAccNo = base.Columns["GBankAccNo"];
                this.columnGBankAccType = base.Columns["GBankAccType"];
                this.columnGBranchCode = base.Columns["GBranchCode"];
                this.columnGBankHolderName = base.Columns["GBankHolderName"];
                this.columnGHkidNo = base.Columns["GHkidNo"];
                this.columnGContact = base.Columns["GContact"];
                this.columnScDateStart = base.Columns["ScDateStart"];
                this.columnScDateEnd = base.Columns["ScDateEnd"];
                this.columnScSmokeLicense = base.Columns["ScSmokeLicense"];
                this.columnScNoOfBoardLicense = base.Columns["ScNoOfBoardLicense"];
                this.columnScLicCost = base.Columns["ScLicCost"];
                this.columnScLicCostDeposit = base.Columns["ScLicCostDeposit"];
                this.columnScMonthlyCleaningCost = base.Columns["ScMonthlyCleaningCost"];
                this.columnScMsCost = base.Columns["ScMsCost"];
                this.columnScMsCostDeposit = base.Columns["ScMsCostDeposit"];
                this.columnScHkMembership = base.Columns["ScHkMembership"];
                this.columnScHkMsCost = base.Columns["ScHkMsCost"];
                this.columnScHkMsCostDeposit = base.Columns["ScHkMsCostDeposit"];
                this.columnScWifiPrice = base.Columns["ScWifiPrice"];
                this.columnScDiscount = base.Columns["ScDiscount"];
                this.columnScSpecialDiscount = base.Columns["ScSpecialDiscount"];
                this.columnScSpecialDisRemark = base.Columns["ScSpecialDisRemark"];
                this.columnScWifiCost = base.Columns["ScWifiCost"];
                this.columnScWifiMthCost = base.Columns["ScWifiMthCost"];
                this.columnScLicCheckDD = base.Columns["ScLicCheckDD"];
                this.columnScLicCheckNo = base.Columns["ScLicCheckNo"];
                this.columnScLicCheckBank = base.Columns["ScLicCheckBank"];
                this.columnScLicCheckDDDate = base.Columns["ScLicCheckDDDate"];
                this.columnScLicCheckAmount = base.Columns["ScLicCheckAmount"];
                this.columnScLicCheckDepoDD = base.Columns["ScLicCheckDepoDD"];
                this.columnScLicCheckDepoNo = base.Columns["ScLicCheckDepoNo"];
                this.columnScLicCheckDepoBank = base.Columns["ScLicCheckDepoBank"];
                this.columnScLicCheckDepoDDDate = base.Columns["ScLicCheckDepoDDDate"];
                this.columnScLicCheckDepoAmount = base.Columns["ScLicCheckDepoAmount"];
                this.columnScMsCheckDDNo = base.Columns["ScMsCheckDDNo"];
                this.columnScMsCheckNo = base.Columns["ScMsCheckNo"];
                this.columnScMsCheckBank = base.Columns["ScMsCheckBank"];
                this.columnScMsCheckDDDate = base.Columns["ScMsCheckDDDate"];
                this.columnScMsCheckAmount = base.Columns["ScMsCheckAmount"];
                this.columnScMsCheckDepoDD = base.Columns["ScMsCheckDepoDD"];
                this.columnScMsCheckDepoNo = base.Columns["ScMsCheckDepoNo"];
                this.columnScMsCheckDepoBank = base.Columns["ScMsCheckDepoBank"];
                this.columnScMsCheckDepoDDDate = base.Columns["ScMsCheckDepoDDDate"];
                this.columnScMsCheckDepoAmount = base.Columns["ScMsCheckDepoAmount"];
                this.columnScHkMsCheckNo = base.Columns["ScHkMsCheckNo"];
                this.columnScHkMsCheckBank = base.Columns["ScHkMsCheckBank"];
                this.columnScHkMsCheckDDDate = base.Columns["ScHkMsCheckDDDate"];
                this.columnScHkMsCheckAmount = base.Columns["ScHkMsCheckAmount"];
                this.columnScHkMsCheckDepoDD = base.Columns["ScHkMsCheckDepoDD"];
                this.columnScHkMsCheckDepoNo = base.Columns["ScHkMsCheckDepoNo"];
                this.columnScHkMsCheckDepoBank = base.Columns["ScHkMsCheckDepoBank"];
                this.columnScHkMsCheckDepoDDDate = base.Columns["ScHkMsCheckDepoDDDate"];
                this.columnScHkMsCheckDepoAmount = base.Columns["ScHkMsCheckDepoAmount"];
                this.columnScWifiCheckNo = base.Columns["ScWifiCheckNo"];
                this.columnScWifiCheckDDDate = base.Columns["ScWifiCheckDDDate"];
                this.columnScWifiBank = base.Columns["ScWifiBank"];
                this.columnScWifiCheckAmount = base.Columns["ScWifiCheckAmount"];
                this.columnScWifiCheckMthCost = base.Columns["ScWifiCheckMthCost"];
                this.columnScSign = base.Columns["ScSign"];
                this.columnScSetupFee = base.Columns["ScSetupFee"];
                this.columnSolDateStart = base.Columns["SolDateStart"];
                this.columnSolDateEnd = base.Columns["SolDateEnd"];
                this.columnSolLocation = base.Columns["SolLocation"];
                this.columnSolNoLicense = base.Columns["SolNoLicense"];
                this.columnSolMonthlyRental = base.Columns["SolMonthlyRental"];
                this.columnSolSecurityDeposit = base.Columns["SolSecurityDeposit"];
                this.columnSolDiscount = base.Columns["SolDiscount"];
                this.columnSolSpecialDiscount = base.Columns["SolSpecialDiscount"];
                this.columnSolDRemarks = base.Columns["SolDRemarks"];
                this.columnSolSignDate = base.Columns["SolSignDate"];
                this.columnSolChequeDD = base.Columns["SolChequeDD"];
                this.columnSolChequeNo = base.Columns["SolChequeNo"];
                this.columnSolChequeBank = base.Columns["SolChequeBank"];
                this.columnSolChequeDate = base.Columns["SolChequeDate"];
                this.columnSolChequeAmount = base.Columns["SolChequeAmount"];
                this.columnUsageHourlyUsage = base.Columns["UsageHourlyUsage"];
                this.columnUsageHourlyRate = base.Columns["UsageHourlyRate"];
                this.columnUsageAuditoriumFeesRate = base.Columns["UsageAuditoriumFeesRate"];
                this.columnUsageMonthlyRentalRate = base.Columns["UsageMonthlyRentalRate"];
                this.columnUsageIntensiveClassFeesRate = base.Columns["UsageIntensiveClassFeesRate"];
                this.columnUsageAuditoriumRoomNo = base.Columns["UsageAuditoriumRoomNo"];
                this.columnUsageMonthlyRentalRoomNo = base.Columns["UsageMonthlyRentalRoomNo"];
                this.columnUsageIntensiveClassRoomNo = base.Columns["UsageIntensiveClassRoomNo"];
                this.columnUsageHourlyGrace = base.Columns["UsageHourlyGrace"];
                this.columnUsageAuditoriumFeesGrace = base.Columns["UsageAuditoriumFeesGrace"];
                this.columnUsageMonthlyRentalGrace = base.Columns["UsageMonthlyRentalGrace"];
                this.columnUsageIntensiveClassFeesGrace = base.Columns["UsageIntensiveClassFeesGrace"];
                this.columnUsageHourlyExtraRate = base.Columns["UsageHourlyExtraRate"];
                this.columnUsageAuditoriumFeesExtraRate = base.Columns["UsageAuditoriumFeesExtraRate"];
                this.columnUsageMonthlyRentalExtraRate = base.Columns["UsageMonthlyRentalExtraRate"];
                this.columnUsageIntensiveClassFeesExtraRate = base.Columns["UsageIntensiveClassFeesExtraRate"];
                this.columnUsageCgwSameAsCa = base.Columns["UsageCgwSameAsCa"];
                this.columnUsageCgwContactPerson = base.Columns["UsageCgwContactPerson"];
                this.columnUsageCgwAdd1 = base.Columns["UsageCgwAdd1"];
                this.columnUsageCgwAdd2 = base.Columns["UsageCgwAdd2"];
                this.columnUsageCgwAdd3 = base.Columns["UsageCgwAdd3"];
                this.columnUsageCgwAdd4 = base.Columns["UsageCgwAdd4"];
                this.columnUsageCgwEmail = base.Columns["UsageCgwEmail"];
                this.columnUsageCgwCellNo = base.Columns["UsageCgwCellNo"];
                this.columnUsageCgwTel = base.Columns["UsageCgwTel"];
                this.columnUsageCgwFax = base.Columns["UsageCgwFax"];
                this.columnUsageCgwCcuAdd1 = base.Columns["UsageCgwCcuAdd1"];
                this.columnUsageCgwCcuAdd2 = base.Columns["UsageCgwCcuAdd2"];
                this.columnUsageCgwCcuAdd3 = base.Columns["UsageCgwCcuAdd3"];
                this.columnUsageCgwCcuAdd4 = base.Columns["UsageCgwCcuAdd4"];
                this.columnUsageCgwCcuCellNo = base.Columns["UsageCgwCcuCellNo"];
                this.columnUsageCgwCcuTel = base.Columns["UsageCgwCcuTel"];
                this.columnUsageCgwCcuFax = base.Columns["UsageCgwCcuFax"];
                this.columnUsageCgwCcuCcuEmail1 = base.Columns["UsageCgwCcuCcuEmail1"];
                this.columnUsageCgwCcuCcuEmail2 = base.Columns["UsageCgwCcuCcuEmail2"];
                this.columnUsageCgwCcuExtraAdd1 = base.Columns["UsageCgwCcuExtraAdd1"];
                this.columnUsageCgwCcuExtraAdd2 = base.Columns["UsageCgwCcuExtraAdd2"];
                this.columnUsageCgwCcuExtraAdd3 = base.Columns["UsageCgwCcuExtraAdd3"];
                this.columnUsageCgwCcuExtraAdd4 = base.Columns["UsageCgwCcuExtraAdd4"];
                this.columnUsageCgwCcuExtraCellNo = base.Columns["UsageCgwCcuExtraCellNo"];
                this.columnUsageCgwCcuExtraTel = base.Columns["UsageCgwCcuExtraTel"];
                this.columnUsageCgwCcuExtraFax = base.Columns["UsageCgwCcuExtraFax"];
                this.columnUsageCgwCcuExtraEmail1 = base.Columns["UsageCgwCcuExtraEmail1"];
                this.columnUsageCgwCcuExtraEmail2 = base.Columns["UsageCgwCcuExtraEmail2"];
                this.columnUsageCgwCcuCcuContact = base.Columns["UsageCgwCcuCcuContact"];
                this.columnUsageInvoiceFreq = base.Columns["UsageInvoiceFreq"];
                this.columnField151 = base.Columns["Field151"];
                this.columnField152 = base.Columns["Field152"];
                this.columnField153 = base.Columns["Field153"];
                this.columnField154 = base.Columns["Field154"];
                this.columnField155 = base.Columns["Field155"];
                this.columnField156 = base.Columns["Field156"];
                this.columnField157 = base.Columns["Field157"];
                this.columnField158 = base.Columns["Field158"];
                this.columnField159 = base.Columns["Field159"];
                this.columnField160 = base.Columns["Field160"];
                this.columnField161 = base.Columns["Field161"];
                this.columnField162 = base.Columns["Field162"];
                this.columnField163 = base.Columns["Field163"];
                this.columnField164 = base.Columns["Field164"];
                this.columnField165 = base.Columns["Field165"];
                this.columnField166 = base.Columns["Field166"];
                this.columnField167 = base.Columns["Field167"];
                this.columnField168 = base.Columns["Field168"];
                this.columnField169 = base.Columns["Field169"];
                this.columnField170 = base.Columns["Field170"];
                this.columnField171 = base.Columns["Field171"];
                this.columnField172 = base.Columns["Field172"];
                this.columnField173 = base.Columns["Field173"];
                this.columnField174 = base.Columns["Field174"];
                this.columnField175 = base.Columns["Field175"];
                this.columnField176 = base.Columns["Field176"];
                this.columnField177 = base.Columns["Field177"];
                this.columnField178 = base.Columns["Field178"];
                this.columnField179 = base.Columns["Field179"];
                this.columnField180 = base.Columns["Field180"];
                this.columnField181 = base.Columns["Field181"];
                this.columnField182 = base.Columns["Field182"];
                this.columnField183 = base.Columns["Field183"];
                this.columnField184 = base.Columns["Field184"];
                this.columnField185 = base.Columns["Field185"];
                this.columnField186 = base.Columns["Field186"];
                this.columnField187 = base.Columns["Field187"];
                this.columnField188 = base.Columns["Field188"];
                this.columnField189 = base.Columns["Field189"];
                this.columnField190 = base.Columns["Field190"];
                this.columnField191 = base.Columns["Field191"];
                this.columnField192 = base.Columns["Field192"];
                this.columnField193 = base.Columns["Field193"];
            }
        }
    }
}
#pragma warning restore 1591
