namespace GartaTro.SolviVan.MCommerceSoap {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CartLine", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public partial class CartLine : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccesFormationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalcFrequencyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.CartLine[] CartLinesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommitPeriodField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CusDiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ETPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormAccesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormFraisDeplacementField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormInterEmailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormInterTelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormInterlocuteurField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormParticipantListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemDescrField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ItemQtyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemRefField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemSerialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NombreParticipantField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpeComCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcActionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcClientOSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcCusDiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcDataBaseField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcDateFromField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcDatePcaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcDateToField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcDelaiDesactivationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcDelegationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcDelegationInfoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcDiffSupportField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcETPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcEditionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcEvalCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcEvalModeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcFoncLevelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcIdAttachField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcIdRemoveField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcIdRemplaceeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcLPPField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcLeadIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcLevelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcLineIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcManDiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcModeCommCalcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcPctPartDiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcRealDateFromField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcRevokeLengthField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcRevokeUnitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcSBSCartPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcSSTypoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcSalesCaseField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcSalesModeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcSalesPartnerCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcServiceLevelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcSoldQtyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcSoldToIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcSoldUnitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.ParcSoldList ParcSoldsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcStateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcTechVersionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcUnitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcUnitQuantityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcUsageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartDiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PctCusWelDiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PctManDiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PctPartDiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SBSETPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SBSTotalETPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SBSUnitPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SessionIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TVAAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TVARateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalETPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeBienField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeTVAField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitPriceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitPriceConfField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int parentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int seqNumField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serviceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sublineField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string typeField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccesFormation {
            get {
                return this.AccesFormationField;
            }
            set {
                if ((object.ReferenceEquals(this.AccesFormationField, value) != true)) {
                    this.AccesFormationField = value;
                    this.RaisePropertyChanged("AccesFormation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalcFrequency {
            get {
                return this.CalcFrequencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CalcFrequencyField, value) != true)) {
                    this.CalcFrequencyField = value;
                    this.RaisePropertyChanged("CalcFrequency");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GartaTro.SolviVan.MCommerceSoap.CartLine[] CartLines {
            get {
                return this.CartLinesField;
            }
            set {
                if ((object.ReferenceEquals(this.CartLinesField, value) != true)) {
                    this.CartLinesField = value;
                    this.RaisePropertyChanged("CartLines");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CommitPeriod {
            get {
                return this.CommitPeriodField;
            }
            set {
                if ((object.ReferenceEquals(this.CommitPeriodField, value) != true)) {
                    this.CommitPeriodField = value;
                    this.RaisePropertyChanged("CommitPeriod");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CusDiscount {
            get {
                return this.CusDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.CusDiscountField, value) != true)) {
                    this.CusDiscountField = value;
                    this.RaisePropertyChanged("CusDiscount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ETPrice {
            get {
                return this.ETPriceField;
            }
            set {
                if ((object.ReferenceEquals(this.ETPriceField, value) != true)) {
                    this.ETPriceField = value;
                    this.RaisePropertyChanged("ETPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormAcces {
            get {
                return this.FormAccesField;
            }
            set {
                if ((object.ReferenceEquals(this.FormAccesField, value) != true)) {
                    this.FormAccesField = value;
                    this.RaisePropertyChanged("FormAcces");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormFraisDeplacement {
            get {
                return this.FormFraisDeplacementField;
            }
            set {
                if ((object.ReferenceEquals(this.FormFraisDeplacementField, value) != true)) {
                    this.FormFraisDeplacementField = value;
                    this.RaisePropertyChanged("FormFraisDeplacement");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormInterEmail {
            get {
                return this.FormInterEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.FormInterEmailField, value) != true)) {
                    this.FormInterEmailField = value;
                    this.RaisePropertyChanged("FormInterEmail");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormInterTel {
            get {
                return this.FormInterTelField;
            }
            set {
                if ((object.ReferenceEquals(this.FormInterTelField, value) != true)) {
                    this.FormInterTelField = value;
                    this.RaisePropertyChanged("FormInterTel");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormInterlocuteur {
            get {
                return this.FormInterlocuteurField;
            }
            set {
                if ((object.ReferenceEquals(this.FormInterlocuteurField, value) != true)) {
                    this.FormInterlocuteurField = value;
                    this.RaisePropertyChanged("FormInterlocuteur");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormParticipantList {
            get {
                return this.FormParticipantListField;
            }
            set {
                if ((object.ReferenceEquals(this.FormParticipantListField, value) != true)) {
                    this.FormParticipantListField = value;
                    this.RaisePropertyChanged("FormParticipantList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemDescr {
            get {
                return this.ItemDescrField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemDescrField, value) != true)) {
                    this.ItemDescrField = value;
                    this.RaisePropertyChanged("ItemDescr");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemQty {
            get {
                return this.ItemQtyField;
            }
            set {
                if ((this.ItemQtyField.Equals(value) != true)) {
                    this.ItemQtyField = value;
                    this.RaisePropertyChanged("ItemQty");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemRef {
            get {
                return this.ItemRefField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemRefField, value) != true)) {
                    this.ItemRefField = value;
                    this.RaisePropertyChanged("ItemRef");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemSerial {
            get {
                return this.ItemSerialField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemSerialField, value) != true)) {
                    this.ItemSerialField = value;
                    this.RaisePropertyChanged("ItemSerial");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreParticipant {
            get {
                return this.NombreParticipantField;
            }
            set {
                if ((object.ReferenceEquals(this.NombreParticipantField, value) != true)) {
                    this.NombreParticipantField = value;
                    this.RaisePropertyChanged("NombreParticipant");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpeComCode {
            get {
                return this.OpeComCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OpeComCodeField, value) != true)) {
                    this.OpeComCodeField = value;
                    this.RaisePropertyChanged("OpeComCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcAction {
            get {
                return this.ParcActionField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcActionField, value) != true)) {
                    this.ParcActionField = value;
                    this.RaisePropertyChanged("ParcAction");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcClientOS {
            get {
                return this.ParcClientOSField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcClientOSField, value) != true)) {
                    this.ParcClientOSField = value;
                    this.RaisePropertyChanged("ParcClientOS");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcCusDiscount {
            get {
                return this.ParcCusDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcCusDiscountField, value) != true)) {
                    this.ParcCusDiscountField = value;
                    this.RaisePropertyChanged("ParcCusDiscount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcDataBase {
            get {
                return this.ParcDataBaseField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcDataBaseField, value) != true)) {
                    this.ParcDataBaseField = value;
                    this.RaisePropertyChanged("ParcDataBase");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcDateFrom {
            get {
                return this.ParcDateFromField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcDateFromField, value) != true)) {
                    this.ParcDateFromField = value;
                    this.RaisePropertyChanged("ParcDateFrom");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcDatePca {
            get {
                return this.ParcDatePcaField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcDatePcaField, value) != true)) {
                    this.ParcDatePcaField = value;
                    this.RaisePropertyChanged("ParcDatePca");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcDateTo {
            get {
                return this.ParcDateToField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcDateToField, value) != true)) {
                    this.ParcDateToField = value;
                    this.RaisePropertyChanged("ParcDateTo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcDelaiDesactivation {
            get {
                return this.ParcDelaiDesactivationField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcDelaiDesactivationField, value) != true)) {
                    this.ParcDelaiDesactivationField = value;
                    this.RaisePropertyChanged("ParcDelaiDesactivation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcDelegation {
            get {
                return this.ParcDelegationField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcDelegationField, value) != true)) {
                    this.ParcDelegationField = value;
                    this.RaisePropertyChanged("ParcDelegation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcDelegationInfo {
            get {
                return this.ParcDelegationInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcDelegationInfoField, value) != true)) {
                    this.ParcDelegationInfoField = value;
                    this.RaisePropertyChanged("ParcDelegationInfo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcDiffSupport {
            get {
                return this.ParcDiffSupportField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcDiffSupportField, value) != true)) {
                    this.ParcDiffSupportField = value;
                    this.RaisePropertyChanged("ParcDiffSupport");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcETPrice {
            get {
                return this.ParcETPriceField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcETPriceField, value) != true)) {
                    this.ParcETPriceField = value;
                    this.RaisePropertyChanged("ParcETPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcEdition {
            get {
                return this.ParcEditionField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcEditionField, value) != true)) {
                    this.ParcEditionField = value;
                    this.RaisePropertyChanged("ParcEdition");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcEvalCode {
            get {
                return this.ParcEvalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcEvalCodeField, value) != true)) {
                    this.ParcEvalCodeField = value;
                    this.RaisePropertyChanged("ParcEvalCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcEvalMode {
            get {
                return this.ParcEvalModeField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcEvalModeField, value) != true)) {
                    this.ParcEvalModeField = value;
                    this.RaisePropertyChanged("ParcEvalMode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcFoncLevel {
            get {
                return this.ParcFoncLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcFoncLevelField, value) != true)) {
                    this.ParcFoncLevelField = value;
                    this.RaisePropertyChanged("ParcFoncLevel");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcIdAttach {
            get {
                return this.ParcIdAttachField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcIdAttachField, value) != true)) {
                    this.ParcIdAttachField = value;
                    this.RaisePropertyChanged("ParcIdAttach");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcIdRemove {
            get {
                return this.ParcIdRemoveField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcIdRemoveField, value) != true)) {
                    this.ParcIdRemoveField = value;
                    this.RaisePropertyChanged("ParcIdRemove");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcIdRemplacee {
            get {
                return this.ParcIdRemplaceeField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcIdRemplaceeField, value) != true)) {
                    this.ParcIdRemplaceeField = value;
                    this.RaisePropertyChanged("ParcIdRemplacee");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcLPP {
            get {
                return this.ParcLPPField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcLPPField, value) != true)) {
                    this.ParcLPPField = value;
                    this.RaisePropertyChanged("ParcLPP");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcLeadId {
            get {
                return this.ParcLeadIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcLeadIdField, value) != true)) {
                    this.ParcLeadIdField = value;
                    this.RaisePropertyChanged("ParcLeadId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcLevel {
            get {
                return this.ParcLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcLevelField, value) != true)) {
                    this.ParcLevelField = value;
                    this.RaisePropertyChanged("ParcLevel");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcLineId {
            get {
                return this.ParcLineIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcLineIdField, value) != true)) {
                    this.ParcLineIdField = value;
                    this.RaisePropertyChanged("ParcLineId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcManDiscount {
            get {
                return this.ParcManDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcManDiscountField, value) != true)) {
                    this.ParcManDiscountField = value;
                    this.RaisePropertyChanged("ParcManDiscount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcModeCommCalc {
            get {
                return this.ParcModeCommCalcField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcModeCommCalcField, value) != true)) {
                    this.ParcModeCommCalcField = value;
                    this.RaisePropertyChanged("ParcModeCommCalc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcPctPartDiscount {
            get {
                return this.ParcPctPartDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcPctPartDiscountField, value) != true)) {
                    this.ParcPctPartDiscountField = value;
                    this.RaisePropertyChanged("ParcPctPartDiscount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcRealDateFrom {
            get {
                return this.ParcRealDateFromField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcRealDateFromField, value) != true)) {
                    this.ParcRealDateFromField = value;
                    this.RaisePropertyChanged("ParcRealDateFrom");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcRevokeLength {
            get {
                return this.ParcRevokeLengthField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcRevokeLengthField, value) != true)) {
                    this.ParcRevokeLengthField = value;
                    this.RaisePropertyChanged("ParcRevokeLength");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcRevokeUnit {
            get {
                return this.ParcRevokeUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcRevokeUnitField, value) != true)) {
                    this.ParcRevokeUnitField = value;
                    this.RaisePropertyChanged("ParcRevokeUnit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcSBSCartPrice {
            get {
                return this.ParcSBSCartPriceField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcSBSCartPriceField, value) != true)) {
                    this.ParcSBSCartPriceField = value;
                    this.RaisePropertyChanged("ParcSBSCartPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcSSTypo {
            get {
                return this.ParcSSTypoField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcSSTypoField, value) != true)) {
                    this.ParcSSTypoField = value;
                    this.RaisePropertyChanged("ParcSSTypo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcSalesCase {
            get {
                return this.ParcSalesCaseField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcSalesCaseField, value) != true)) {
                    this.ParcSalesCaseField = value;
                    this.RaisePropertyChanged("ParcSalesCase");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcSalesMode {
            get {
                return this.ParcSalesModeField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcSalesModeField, value) != true)) {
                    this.ParcSalesModeField = value;
                    this.RaisePropertyChanged("ParcSalesMode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcSalesPartnerCode {
            get {
                return this.ParcSalesPartnerCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcSalesPartnerCodeField, value) != true)) {
                    this.ParcSalesPartnerCodeField = value;
                    this.RaisePropertyChanged("ParcSalesPartnerCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcServiceLevel {
            get {
                return this.ParcServiceLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcServiceLevelField, value) != true)) {
                    this.ParcServiceLevelField = value;
                    this.RaisePropertyChanged("ParcServiceLevel");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcSoldQty {
            get {
                return this.ParcSoldQtyField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcSoldQtyField, value) != true)) {
                    this.ParcSoldQtyField = value;
                    this.RaisePropertyChanged("ParcSoldQty");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcSoldToId {
            get {
                return this.ParcSoldToIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcSoldToIdField, value) != true)) {
                    this.ParcSoldToIdField = value;
                    this.RaisePropertyChanged("ParcSoldToId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcSoldUnit {
            get {
                return this.ParcSoldUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcSoldUnitField, value) != true)) {
                    this.ParcSoldUnitField = value;
                    this.RaisePropertyChanged("ParcSoldUnit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GartaTro.SolviVan.MCommerceSoap.ParcSoldList ParcSolds {
            get {
                return this.ParcSoldsField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcSoldsField, value) != true)) {
                    this.ParcSoldsField = value;
                    this.RaisePropertyChanged("ParcSolds");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcState {
            get {
                return this.ParcStateField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcStateField, value) != true)) {
                    this.ParcStateField = value;
                    this.RaisePropertyChanged("ParcState");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcTechVersion {
            get {
                return this.ParcTechVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcTechVersionField, value) != true)) {
                    this.ParcTechVersionField = value;
                    this.RaisePropertyChanged("ParcTechVersion");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcUnit {
            get {
                return this.ParcUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcUnitField, value) != true)) {
                    this.ParcUnitField = value;
                    this.RaisePropertyChanged("ParcUnit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcUnitQuantity {
            get {
                return this.ParcUnitQuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcUnitQuantityField, value) != true)) {
                    this.ParcUnitQuantityField = value;
                    this.RaisePropertyChanged("ParcUnitQuantity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcUsage {
            get {
                return this.ParcUsageField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcUsageField, value) != true)) {
                    this.ParcUsageField = value;
                    this.RaisePropertyChanged("ParcUsage");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartDiscount {
            get {
                return this.PartDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.PartDiscountField, value) != true)) {
                    this.PartDiscountField = value;
                    this.RaisePropertyChanged("PartDiscount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PctCusWelDiscount {
            get {
                return this.PctCusWelDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.PctCusWelDiscountField, value) != true)) {
                    this.PctCusWelDiscountField = value;
                    this.RaisePropertyChanged("PctCusWelDiscount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PctManDiscount {
            get {
                return this.PctManDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.PctManDiscountField, value) != true)) {
                    this.PctManDiscountField = value;
                    this.RaisePropertyChanged("PctManDiscount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PctPartDiscount {
            get {
                return this.PctPartDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.PctPartDiscountField, value) != true)) {
                    this.PctPartDiscountField = value;
                    this.RaisePropertyChanged("PctPartDiscount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SBSETPrice {
            get {
                return this.SBSETPriceField;
            }
            set {
                if ((object.ReferenceEquals(this.SBSETPriceField, value) != true)) {
                    this.SBSETPriceField = value;
                    this.RaisePropertyChanged("SBSETPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SBSTotalETPrice {
            get {
                return this.SBSTotalETPriceField;
            }
            set {
                if ((object.ReferenceEquals(this.SBSTotalETPriceField, value) != true)) {
                    this.SBSTotalETPriceField = value;
                    this.RaisePropertyChanged("SBSTotalETPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SBSUnitPrice {
            get {
                return this.SBSUnitPriceField;
            }
            set {
                if ((object.ReferenceEquals(this.SBSUnitPriceField, value) != true)) {
                    this.SBSUnitPriceField = value;
                    this.RaisePropertyChanged("SBSUnitPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SessionIdField, value) != true)) {
                    this.SessionIdField = value;
                    this.RaisePropertyChanged("SessionId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TVAAmount {
            get {
                return this.TVAAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.TVAAmountField, value) != true)) {
                    this.TVAAmountField = value;
                    this.RaisePropertyChanged("TVAAmount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TVARate {
            get {
                return this.TVARateField;
            }
            set {
                if ((this.TVARateField.Equals(value) != true)) {
                    this.TVARateField = value;
                    this.RaisePropertyChanged("TVARate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalETPrice {
            get {
                return this.TotalETPriceField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalETPriceField, value) != true)) {
                    this.TotalETPriceField = value;
                    this.RaisePropertyChanged("TotalETPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeBien {
            get {
                return this.TypeBienField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeBienField, value) != true)) {
                    this.TypeBienField = value;
                    this.RaisePropertyChanged("TypeBien");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeTVA {
            get {
                return this.TypeTVAField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeTVAField, value) != true)) {
                    this.TypeTVAField = value;
                    this.RaisePropertyChanged("TypeTVA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitPrice {
            get {
                return this.UnitPriceField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitPriceField, value) != true)) {
                    this.UnitPriceField = value;
                    this.RaisePropertyChanged("UnitPrice");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitPriceConf {
            get {
                return this.UnitPriceConfField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitPriceConfField, value) != true)) {
                    this.UnitPriceConfField = value;
                    this.RaisePropertyChanged("UnitPriceConf");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int parent {
            get {
                return this.parentField;
            }
            set {
                if ((this.parentField.Equals(value) != true)) {
                    this.parentField = value;
                    this.RaisePropertyChanged("parent");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int seqNum {
            get {
                return this.seqNumField;
            }
            set {
                if ((this.seqNumField.Equals(value) != true)) {
                    this.seqNumField = value;
                    this.RaisePropertyChanged("seqNum");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                if ((object.ReferenceEquals(this.serviceField, value) != true)) {
                    this.serviceField = value;
                    this.RaisePropertyChanged("service");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subline {
            get {
                return this.sublineField;
            }
            set {
                if ((object.ReferenceEquals(this.sublineField, value) != true)) {
                    this.sublineField = value;
                    this.RaisePropertyChanged("subline");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                if ((object.ReferenceEquals(this.typeField, value) != true)) {
                    this.typeField = value;
                    this.RaisePropertyChanged("type");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
