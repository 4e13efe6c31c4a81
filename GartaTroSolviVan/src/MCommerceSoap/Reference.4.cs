namespace GartaTro.SolviVan.MCommerceSoap {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Fields", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class Fields : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address1_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address1_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address3_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address3_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address4_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address4_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address5_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address5_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CRMChannelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CRMOpportunityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CarrierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CarrierCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChannelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string City_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string City_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactName_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactName_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Country_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Country_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerId_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerId_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerName_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerName_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ICFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ICLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ICMailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ICNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LanguageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OurReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VATNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValidLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipCode_BillToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipCode_ShipToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string noVATField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string urlPDFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string url_PDFField;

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
        public string Address1_BillTo {
            get {
                return this.Address1_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.Address1_BillToField, value) != true)) {
                    this.Address1_BillToField = value;
                    this.RaisePropertyChanged("Address1_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address1_ShipTo {
            get {
                return this.Address1_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.Address1_ShipToField, value) != true)) {
                    this.Address1_ShipToField = value;
                    this.RaisePropertyChanged("Address1_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2_BillTo {
            get {
                return this.Address2_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.Address2_BillToField, value) != true)) {
                    this.Address2_BillToField = value;
                    this.RaisePropertyChanged("Address2_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2_ShipTo {
            get {
                return this.Address2_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.Address2_ShipToField, value) != true)) {
                    this.Address2_ShipToField = value;
                    this.RaisePropertyChanged("Address2_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address3_BillTo {
            get {
                return this.Address3_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.Address3_BillToField, value) != true)) {
                    this.Address3_BillToField = value;
                    this.RaisePropertyChanged("Address3_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address3_ShipTo {
            get {
                return this.Address3_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.Address3_ShipToField, value) != true)) {
                    this.Address3_ShipToField = value;
                    this.RaisePropertyChanged("Address3_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address4_BillTo {
            get {
                return this.Address4_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.Address4_BillToField, value) != true)) {
                    this.Address4_BillToField = value;
                    this.RaisePropertyChanged("Address4_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address4_ShipTo {
            get {
                return this.Address4_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.Address4_ShipToField, value) != true)) {
                    this.Address4_ShipToField = value;
                    this.RaisePropertyChanged("Address4_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address5_BillTo {
            get {
                return this.Address5_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.Address5_BillToField, value) != true)) {
                    this.Address5_BillToField = value;
                    this.RaisePropertyChanged("Address5_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address5_ShipTo {
            get {
                return this.Address5_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.Address5_ShipToField, value) != true)) {
                    this.Address5_ShipToField = value;
                    this.RaisePropertyChanged("Address5_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationDate {
            get {
                return this.ApplicationDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationDateField, value) != true)) {
                    this.ApplicationDateField = value;
                    this.RaisePropertyChanged("ApplicationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CRMChannel {
            get {
                return this.CRMChannelField;
            }
            set {
                if ((object.ReferenceEquals(this.CRMChannelField, value) != true)) {
                    this.CRMChannelField = value;
                    this.RaisePropertyChanged("CRMChannel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CRMOpportunity {
            get {
                return this.CRMOpportunityField;
            }
            set {
                if ((object.ReferenceEquals(this.CRMOpportunityField, value) != true)) {
                    this.CRMOpportunityField = value;
                    this.RaisePropertyChanged("CRMOpportunity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Carrier {
            get {
                return this.CarrierField;
            }
            set {
                if ((object.ReferenceEquals(this.CarrierField, value) != true)) {
                    this.CarrierField = value;
                    this.RaisePropertyChanged("Carrier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CarrierCode {
            get {
                return this.CarrierCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CarrierCodeField, value) != true)) {
                    this.CarrierCodeField = value;
                    this.RaisePropertyChanged("CarrierCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Channel {
            get {
                return this.ChannelField;
            }
            set {
                if ((object.ReferenceEquals(this.ChannelField, value) != true)) {
                    this.ChannelField = value;
                    this.RaisePropertyChanged("Channel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City_BillTo {
            get {
                return this.City_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.City_BillToField, value) != true)) {
                    this.City_BillToField = value;
                    this.RaisePropertyChanged("City_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City_ShipTo {
            get {
                return this.City_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.City_ShipToField, value) != true)) {
                    this.City_ShipToField = value;
                    this.RaisePropertyChanged("City_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName_BillTo {
            get {
                return this.ContactName_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactName_BillToField, value) != true)) {
                    this.ContactName_BillToField = value;
                    this.RaisePropertyChanged("ContactName_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName_ShipTo {
            get {
                return this.ContactName_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactName_ShipToField, value) != true)) {
                    this.ContactName_ShipToField = value;
                    this.RaisePropertyChanged("ContactName_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_BillTo {
            get {
                return this.Country_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_BillToField, value) != true)) {
                    this.Country_BillToField = value;
                    this.RaisePropertyChanged("Country_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_ShipTo {
            get {
                return this.Country_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_ShipToField, value) != true)) {
                    this.Country_ShipToField = value;
                    this.RaisePropertyChanged("Country_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyField, value) != true)) {
                    this.CurrencyField = value;
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerId_BillTo {
            get {
                return this.CustomerId_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerId_BillToField, value) != true)) {
                    this.CustomerId_BillToField = value;
                    this.RaisePropertyChanged("CustomerId_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerId_ShipTo {
            get {
                return this.CustomerId_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerId_ShipToField, value) != true)) {
                    this.CustomerId_ShipToField = value;
                    this.RaisePropertyChanged("CustomerId_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName_BillTo {
            get {
                return this.CustomerName_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerName_BillToField, value) != true)) {
                    this.CustomerName_BillToField = value;
                    this.RaisePropertyChanged("CustomerName_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName_ShipTo {
            get {
                return this.CustomerName_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerName_ShipToField, value) != true)) {
                    this.CustomerName_ShipToField = value;
                    this.RaisePropertyChanged("CustomerName_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ICFirstName {
            get {
                return this.ICFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ICFirstNameField, value) != true)) {
                    this.ICFirstNameField = value;
                    this.RaisePropertyChanged("ICFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ICLastName {
            get {
                return this.ICLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ICLastNameField, value) != true)) {
                    this.ICLastNameField = value;
                    this.RaisePropertyChanged("ICLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ICMail {
            get {
                return this.ICMailField;
            }
            set {
                if ((object.ReferenceEquals(this.ICMailField, value) != true)) {
                    this.ICMailField = value;
                    this.RaisePropertyChanged("ICMail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ICNumber {
            get {
                return this.ICNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ICNumberField, value) != true)) {
                    this.ICNumberField = value;
                    this.RaisePropertyChanged("ICNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Language {
            get {
                return this.LanguageField;
            }
            set {
                if ((object.ReferenceEquals(this.LanguageField, value) != true)) {
                    this.LanguageField = value;
                    this.RaisePropertyChanged("Language");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OurReference {
            get {
                return this.OurReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.OurReferenceField, value) != true)) {
                    this.OurReferenceField = value;
                    this.RaisePropertyChanged("OurReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATNumber {
            get {
                return this.VATNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.VATNumberField, value) != true)) {
                    this.VATNumberField = value;
                    this.RaisePropertyChanged("VATNumber");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValidLimit {
            get {
                return this.ValidLimitField;
            }
            set {
                if ((object.ReferenceEquals(this.ValidLimitField, value) != true)) {
                    this.ValidLimitField = value;
                    this.RaisePropertyChanged("ValidLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode_BillTo {
            get {
                return this.ZipCode_BillToField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCode_BillToField, value) != true)) {
                    this.ZipCode_BillToField = value;
                    this.RaisePropertyChanged("ZipCode_BillTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode_ShipTo {
            get {
                return this.ZipCode_ShipToField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCode_ShipToField, value) != true)) {
                    this.ZipCode_ShipToField = value;
                    this.RaisePropertyChanged("ZipCode_ShipTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string noVAT {
            get {
                return this.noVATField;
            }
            set {
                if ((object.ReferenceEquals(this.noVATField, value) != true)) {
                    this.noVATField = value;
                    this.RaisePropertyChanged("noVAT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string urlPDF {
            get {
                return this.urlPDFField;
            }
            set {
                if ((object.ReferenceEquals(this.urlPDFField, value) != true)) {
                    this.urlPDFField = value;
                    this.RaisePropertyChanged("urlPDF");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string url_PDF {
            get {
                return this.url_PDFField;
            }
            set {
                if ((object.ReferenceEquals(this.url_PDFField, value) != true)) {
                    this.url_PDFField = value;
                    this.RaisePropertyChanged("url_PDF");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusInfo", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class StatusInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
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
        public string Date {
            get {
                return this.DateField;
            }
            set {
                if ((object.ReferenceEquals(this.DateField, value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TotalCells", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class TotalCells : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FraisLivraisonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImmatVATAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImmatVATRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MatVATAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MatVATRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModeLivraisonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrepaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegimeTVAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalATIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalDiscountETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalImmatATIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalImmatETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalMatATIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalMatETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalVATField;
        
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
        public string FraisLivraison {
            get {
                return this.FraisLivraisonField;
            }
            set {
                if ((object.ReferenceEquals(this.FraisLivraisonField, value) != true)) {
                    this.FraisLivraisonField = value;
                    this.RaisePropertyChanged("FraisLivraison");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImmatVATAmount {
            get {
                return this.ImmatVATAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.ImmatVATAmountField, value) != true)) {
                    this.ImmatVATAmountField = value;
                    this.RaisePropertyChanged("ImmatVATAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImmatVATRate {
            get {
                return this.ImmatVATRateField;
            }
            set {
                if ((object.ReferenceEquals(this.ImmatVATRateField, value) != true)) {
                    this.ImmatVATRateField = value;
                    this.RaisePropertyChanged("ImmatVATRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MatVATAmount {
            get {
                return this.MatVATAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.MatVATAmountField, value) != true)) {
                    this.MatVATAmountField = value;
                    this.RaisePropertyChanged("MatVATAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MatVATRate {
            get {
                return this.MatVATRateField;
            }
            set {
                if ((object.ReferenceEquals(this.MatVATRateField, value) != true)) {
                    this.MatVATRateField = value;
                    this.RaisePropertyChanged("MatVATRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModeLivraison {
            get {
                return this.ModeLivraisonField;
            }
            set {
                if ((object.ReferenceEquals(this.ModeLivraisonField, value) != true)) {
                    this.ModeLivraisonField = value;
                    this.RaisePropertyChanged("ModeLivraison");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethod {
            get {
                return this.PaymentMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentMethodField, value) != true)) {
                    this.PaymentMethodField = value;
                    this.RaisePropertyChanged("PaymentMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prepaid {
            get {
                return this.PrepaidField;
            }
            set {
                if ((object.ReferenceEquals(this.PrepaidField, value) != true)) {
                    this.PrepaidField = value;
                    this.RaisePropertyChanged("Prepaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegimeTVA {
            get {
                return this.RegimeTVAField;
            }
            set {
                if ((object.ReferenceEquals(this.RegimeTVAField, value) != true)) {
                    this.RegimeTVAField = value;
                    this.RaisePropertyChanged("RegimeTVA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalATI {
            get {
                return this.TotalATIField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalATIField, value) != true)) {
                    this.TotalATIField = value;
                    this.RaisePropertyChanged("TotalATI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalDiscountET {
            get {
                return this.TotalDiscountETField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalDiscountETField, value) != true)) {
                    this.TotalDiscountETField = value;
                    this.RaisePropertyChanged("TotalDiscountET");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalET {
            get {
                return this.TotalETField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalETField, value) != true)) {
                    this.TotalETField = value;
                    this.RaisePropertyChanged("TotalET");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalImmatATI {
            get {
                return this.TotalImmatATIField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalImmatATIField, value) != true)) {
                    this.TotalImmatATIField = value;
                    this.RaisePropertyChanged("TotalImmatATI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalImmatET {
            get {
                return this.TotalImmatETField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalImmatETField, value) != true)) {
                    this.TotalImmatETField = value;
                    this.RaisePropertyChanged("TotalImmatET");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalMatATI {
            get {
                return this.TotalMatATIField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalMatATIField, value) != true)) {
                    this.TotalMatATIField = value;
                    this.RaisePropertyChanged("TotalMatATI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalMatET {
            get {
                return this.TotalMatETField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalMatETField, value) != true)) {
                    this.TotalMatETField = value;
                    this.RaisePropertyChanged("TotalMatET");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalVAT {
            get {
                return this.TotalVATField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalVATField, value) != true)) {
                    this.TotalVATField = value;
                    this.RaisePropertyChanged("TotalVAT");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
