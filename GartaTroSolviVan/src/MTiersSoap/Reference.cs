namespace GartaTro.SolviVan.MTiersSoap {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MParc", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public class MParc : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.ParcTree RootField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.MLignesParcs LignesField;
        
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
        public GartaTro.SolviVan.MTiersSoap.ParcTree Root {
            get {
                return this.RootField;
            }
            set {
                if ((object.ReferenceEquals(this.RootField, value) != true)) {
                    this.RootField = value;
                    this.RaisePropertyChanged("Root");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public GartaTro.SolviVan.MTiersSoap.MLignesParcs Lignes {
            get {
                return this.LignesField;
            }
            set {
                if ((object.ReferenceEquals(this.LignesField, value) != true)) {
                    this.LignesField = value;
                    this.RaisePropertyChanged("Lignes");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParcTree", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public class ParcTree : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRootField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ParentPivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.ParcTrees ChildField;
        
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
        public bool IsRoot {
            get {
                return this.IsRootField;
            }
            set {
                if ((this.IsRootField.Equals(value) != true)) {
                    this.IsRootField = value;
                    this.RaisePropertyChanged("IsRoot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PivotId {
            get {
                return this.PivotIdField;
            }
            set {
                if ((this.PivotIdField.Equals(value) != true)) {
                    this.PivotIdField = value;
                    this.RaisePropertyChanged("PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public long ParentPivotId {
            get {
                return this.ParentPivotIdField;
            }
            set {
                if ((this.ParentPivotIdField.Equals(value) != true)) {
                    this.ParentPivotIdField = value;
                    this.RaisePropertyChanged("ParentPivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public GartaTro.SolviVan.MTiersSoap.ParcTrees Child {
            get {
                return this.ChildField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildField, value) != true)) {
                    this.ChildField = value;
                    this.RaisePropertyChanged("Child");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MLignesParcs", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MLigneParc")]
    public class MLignesParcs : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MLigneParc> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ParcTrees", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="ParcTree")]
    public class ParcTrees : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.ParcTree> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MLigneParc", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public class MLigneParc : _BaseTiers {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.ParcHeader HeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.ParcService ServiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.ParcEquipement EquipementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.ParcLifeTime CycleDeVieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.ParcFinance FinanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.MElementConfigs ElementConfigsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.MConnexion ConnexionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.MLignesParcs LigneParcEnfantsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RisqueResiliationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateScoringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDesactivationPrevueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GartaTro.SolviVan.MTiersSoap.ParcHeader Header {
            get {
                return this.HeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.HeaderField, value) != true)) {
                    this.HeaderField = value;
                    this.RaisePropertyChanged("Header");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GartaTro.SolviVan.MTiersSoap.ParcService Service {
            get {
                return this.ServiceField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceField, value) != true)) {
                    this.ServiceField = value;
                    this.RaisePropertyChanged("Service");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public GartaTro.SolviVan.MTiersSoap.ParcEquipement Equipement {
            get {
                return this.EquipementField;
            }
            set {
                if ((object.ReferenceEquals(this.EquipementField, value) != true)) {
                    this.EquipementField = value;
                    this.RaisePropertyChanged("Equipement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public GartaTro.SolviVan.MTiersSoap.ParcLifeTime CycleDeVie {
            get {
                return this.CycleDeVieField;
            }
            set {
                if ((object.ReferenceEquals(this.CycleDeVieField, value) != true)) {
                    this.CycleDeVieField = value;
                    this.RaisePropertyChanged("CycleDeVie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public GartaTro.SolviVan.MTiersSoap.ParcFinance Finance {
            get {
                return this.FinanceField;
            }
            set {
                if ((object.ReferenceEquals(this.FinanceField, value) != true)) {
                    this.FinanceField = value;
                    this.RaisePropertyChanged("Finance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public GartaTro.SolviVan.MTiersSoap.MElementConfigs ElementConfigs {
            get {
                return this.ElementConfigsField;
            }
            set {
                if ((object.ReferenceEquals(this.ElementConfigsField, value) != true)) {
                    this.ElementConfigsField = value;
                    this.RaisePropertyChanged("ElementConfigs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public GartaTro.SolviVan.MTiersSoap.MConnexion Connexion {
            get {
                return this.ConnexionField;
            }
            set {
                if ((object.ReferenceEquals(this.ConnexionField, value) != true)) {
                    this.ConnexionField = value;
                    this.RaisePropertyChanged("Connexion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public GartaTro.SolviVan.MTiersSoap.MLignesParcs LigneParcEnfants {
            get {
                return this.LigneParcEnfantsField;
            }
            set {
                if ((object.ReferenceEquals(this.LigneParcEnfantsField, value) != true)) {
                    this.LigneParcEnfantsField = value;
                    this.RaisePropertyChanged("LigneParcEnfants");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<bool> RisqueResiliation {
            get {
                return this.RisqueResiliationField;
            }
            set {
                if ((this.RisqueResiliationField.Equals(value) != true)) {
                    this.RisqueResiliationField = value;
                    this.RaisePropertyChanged("RisqueResiliation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<System.DateTime> DateScoring {
            get {
                return this.DateScoringField;
            }
            set {
                if ((this.DateScoringField.Equals(value) != true)) {
                    this.DateScoringField = value;
                    this.RaisePropertyChanged("DateScoring");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<System.DateTime> DateDesactivationPrevue {
            get {
                return this.DateDesactivationPrevueField;
            }
            set {
                if ((this.DateDesactivationPrevueField.Equals(value) != true)) {
                    this.DateDesactivationPrevueField = value;
                    this.RaisePropertyChanged("DateDesactivationPrevue");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="_BaseTiers", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MTiersRoot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MTiers))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MAdresseRoot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MAdresse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MInterlocuteurRoot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MInterlocuteur))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MCompetence))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MRole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MCertification))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MTypeCertification))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MTypePartenariat))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MIban))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MAgrement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MTiersTranscoRoot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MTiersTransco))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MElementConfigRoot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MElementConfig))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MPosteActive))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MNumeroSerie))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MJournalRefRoot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MJournalRef))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MCodeIndice))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MCustomer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MContact))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MOption))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MSubOption))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MFacture))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MSuiviRetourBureauSBC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MTiersSoap.MLigneParc))]
    public class _BaseTiers : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateModificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DSCIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ContextNotificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastUpdateSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CRMLastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CRMGuidField;
        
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
        public string SiId {
            get {
                return this.SiIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SiIdField, value) != true)) {
                    this.SiIdField = value;
                    this.RaisePropertyChanged("SiId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public long PivotId {
            get {
                return this.PivotIdField;
            }
            set {
                if ((this.PivotIdField.Equals(value) != true)) {
                    this.PivotIdField = value;
                    this.RaisePropertyChanged("PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime DateModification {
            get {
                return this.DateModificationField;
            }
            set {
                if ((this.DateModificationField.Equals(value) != true)) {
                    this.DateModificationField = value;
                    this.RaisePropertyChanged("DateModification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<long> DSCID {
            get {
                return this.DSCIDField;
            }
            set {
                if ((this.DSCIDField.Equals(value) != true)) {
                    this.DSCIDField = value;
                    this.RaisePropertyChanged("DSCID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<long> ContextNotification {
            get {
                return this.ContextNotificationField;
            }
            set {
                if ((this.ContextNotificationField.Equals(value) != true)) {
                    this.ContextNotificationField = value;
                    this.RaisePropertyChanged("ContextNotification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<int> LastUpdateSource {
            get {
                return this.LastUpdateSourceField;
            }
            set {
                if ((this.LastUpdateSourceField.Equals(value) != true)) {
                    this.LastUpdateSourceField = value;
                    this.RaisePropertyChanged("LastUpdateSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<System.DateTime> LastUpdate {
            get {
                return this.LastUpdateField;
            }
            set {
                if ((this.LastUpdateField.Equals(value) != true)) {
                    this.LastUpdateField = value;
                    this.RaisePropertyChanged("LastUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<System.DateTime> CRMLastUpdate {
            get {
                return this.CRMLastUpdateField;
            }
            set {
                if ((this.CRMLastUpdateField.Equals(value) != true)) {
                    this.CRMLastUpdateField = value;
                    this.RaisePropertyChanged("CRMLastUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string CRMGuid {
            get {
                return this.CRMGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.CRMGuidField, value) != true)) {
                    this.CRMGuidField = value;
                    this.RaisePropertyChanged("CRMGuid");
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
