namespace GartaTro.SolviVan.MTiersSoap {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SVIObject", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities.SVI")]
    [System.SerializableAttribute()]
    public class SVIObject : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NpsBasField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnQueries1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnQueries2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnQueries3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnQueries4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnQueries5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnCommercialC4LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnCommercialNcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnAutreDemandeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VDNActivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VDNPartenaireField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DerniereActionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DANomProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DAVdnSortieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RaisonSocialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionPivotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeClientParentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategorieClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ListDomaineSousDomaineProduit DetailsProduitsField;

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
        public bool NpsBas {
            get {
                return this.NpsBasField;
            }
            set {
                if ((this.NpsBasField.Equals(value) != true)) {
                    this.NpsBasField = value;
                    this.RaisePropertyChanged("NpsBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnQueries1 {
            get {
                return this.VdnQueries1Field;
            }
            set {
                if ((this.VdnQueries1Field.Equals(value) != true)) {
                    this.VdnQueries1Field = value;
                    this.RaisePropertyChanged("VdnQueries1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnQueries2 {
            get {
                return this.VdnQueries2Field;
            }
            set {
                if ((this.VdnQueries2Field.Equals(value) != true)) {
                    this.VdnQueries2Field = value;
                    this.RaisePropertyChanged("VdnQueries2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnQueries3 {
            get {
                return this.VdnQueries3Field;
            }
            set {
                if ((this.VdnQueries3Field.Equals(value) != true)) {
                    this.VdnQueries3Field = value;
                    this.RaisePropertyChanged("VdnQueries3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnQueries4 {
            get {
                return this.VdnQueries4Field;
            }
            set {
                if ((this.VdnQueries4Field.Equals(value) != true)) {
                    this.VdnQueries4Field = value;
                    this.RaisePropertyChanged("VdnQueries4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnQueries5 {
            get {
                return this.VdnQueries5Field;
            }
            set {
                if ((this.VdnQueries5Field.Equals(value) != true)) {
                    this.VdnQueries5Field = value;
                    this.RaisePropertyChanged("VdnQueries5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string TypeClient {
            get {
                return this.TypeClientField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeClientField, value) != true)) {
                    this.TypeClientField = value;
                    this.RaisePropertyChanged("TypeClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int VdnCommercialC4L {
            get {
                return this.VdnCommercialC4LField;
            }
            set {
                if ((this.VdnCommercialC4LField.Equals(value) != true)) {
                    this.VdnCommercialC4LField = value;
                    this.RaisePropertyChanged("VdnCommercialC4L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int VdnCommercialNca {
            get {
                return this.VdnCommercialNcaField;
            }
            set {
                if ((this.VdnCommercialNcaField.Equals(value) != true)) {
                    this.VdnCommercialNcaField = value;
                    this.RaisePropertyChanged("VdnCommercialNca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int VdnAutreDemande {
            get {
                return this.VdnAutreDemandeField;
            }
            set {
                if ((this.VdnAutreDemandeField.Equals(value) != true)) {
                    this.VdnAutreDemandeField = value;
                    this.RaisePropertyChanged("VdnAutreDemande");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int VDNActivation {
            get {
                return this.VDNActivationField;
            }
            set {
                if ((this.VDNActivationField.Equals(value) != true)) {
                    this.VDNActivationField = value;
                    this.RaisePropertyChanged("VDNActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int VDNPartenaire {
            get {
                return this.VDNPartenaireField;
            }
            set {
                if ((this.VDNPartenaireField.Equals(value) != true)) {
                    this.VDNPartenaireField = value;
                    this.RaisePropertyChanged("VDNPartenaire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string DerniereAction {
            get {
                return this.DerniereActionField;
            }
            set {
                if ((object.ReferenceEquals(this.DerniereActionField, value) != true)) {
                    this.DerniereActionField = value;
                    this.RaisePropertyChanged("DerniereAction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string DANomProduit {
            get {
                return this.DANomProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.DANomProduitField, value) != true)) {
                    this.DANomProduitField = value;
                    this.RaisePropertyChanged("DANomProduit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int DAVdnSortie {
            get {
                return this.DAVdnSortieField;
            }
            set {
                if ((this.DAVdnSortieField.Equals(value) != true)) {
                    this.DAVdnSortieField = value;
                    this.RaisePropertyChanged("DAVdnSortie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string CodeClient {
            get {
                return this.CodeClientField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeClientField, value) != true)) {
                    this.CodeClientField = value;
                    this.RaisePropertyChanged("CodeClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string RaisonSociale {
            get {
                return this.RaisonSocialeField;
            }
            set {
                if ((object.ReferenceEquals(this.RaisonSocialeField, value) != true)) {
                    this.RaisonSocialeField = value;
                    this.RaisePropertyChanged("RaisonSociale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string VersionPivot {
            get {
                return this.VersionPivotField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionPivotField, value) != true)) {
                    this.VersionPivotField = value;
                    this.RaisePropertyChanged("VersionPivot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string CodeClientParent {
            get {
                return this.CodeClientParentField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeClientParentField, value) != true)) {
                    this.CodeClientParentField = value;
                    this.RaisePropertyChanged("CodeClientParent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string CategorieClient {
            get {
                return this.CategorieClientField;
            }
            set {
                if ((object.ReferenceEquals(this.CategorieClientField, value) != true)) {
                    this.CategorieClientField = value;
                    this.RaisePropertyChanged("CategorieClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public ListDomaineSousDomaineProduit DetailsProduits {
            get {
                return this.DetailsProduitsField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailsProduitsField, value) != true)) {
                    this.DetailsProduitsField = value;
                    this.RaisePropertyChanged("DetailsProduits");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Call when a public property of the class changes in order to notify
        /// all associated events.
        /// </summary>
        /// <param name="propertyName">The name of the public property whose value 
        /// has changed.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ListDomaineSousDomaineProduit", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities.SVI", ItemName="DomaineSousDomaineProduit")]
    [System.SerializableAttribute()]
    public class ListDomaineSousDomaineProduit : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.DomaineSousDomaineProduit> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DomaineSousDomaineProduit", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities.SVI")]
    [System.SerializableAttribute()]
    public class DomaineSousDomaineProduit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DomaineSsDomaineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ListInfosProduit ProduitsField;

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
        public string DomaineSsDomaine {
            get {
                return this.DomaineSsDomaineField;
            }
            set {
                if ((object.ReferenceEquals(this.DomaineSsDomaineField, value) != true)) {
                    this.DomaineSsDomaineField = value;
                    this.RaisePropertyChanged("DomaineSsDomaine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ListInfosProduit Produits {
            get {
                return this.ProduitsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProduitsField, value) != true)) {
                    this.ProduitsField = value;
                    this.RaisePropertyChanged("Produits");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Call when a public property of the class changes in order to notify
        /// all associated events.
        /// </summary>
        /// <param name="propertyName">The name of the public property whose value 
        /// has changed.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ListInfosProduit", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities.SVI", ItemName="InfosProduit")]
    [System.SerializableAttribute()]
    public class ListInfosProduit : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.InfosProduit> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfosProduit", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities.SVI")]
    [System.SerializableAttribute()]
    public class InfosProduit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ClientDirectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDebutSupportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateFinupportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TB_SimpliflexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VIPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnSortieTB_SimpliflexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnSortieTB_SimpliflexBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnSortieVipNpsBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnSortieVipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnSortieNormalNpsBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnSortieNormalField;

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
        public string IdProduit {
            get {
                return this.IdProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.IdProduitField, value) != true)) {
                    this.IdProduitField = value;
                    this.RaisePropertyChanged("IdProduit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomProduit {
            get {
                return this.NomProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.NomProduitField, value) != true)) {
                    this.NomProduitField = value;
                    this.RaisePropertyChanged("NomProduit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool ClientDirect {
            get {
                return this.ClientDirectField;
            }
            set {
                if ((this.ClientDirectField.Equals(value) != true)) {
                    this.ClientDirectField = value;
                    this.RaisePropertyChanged("ClientDirect");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<System.DateTime> DateDebutSupport {
            get {
                return this.DateDebutSupportField;
            }
            set {
                if ((this.DateDebutSupportField.Equals(value) != true)) {
                    this.DateDebutSupportField = value;
                    this.RaisePropertyChanged("DateDebutSupport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<System.DateTime> DateFinupport {
            get {
                return this.DateFinupportField;
            }
            set {
                if ((this.DateFinupportField.Equals(value) != true)) {
                    this.DateFinupportField = value;
                    this.RaisePropertyChanged("DateFinupport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool TB_Simpliflex {
            get {
                return this.TB_SimpliflexField;
            }
            set {
                if ((this.TB_SimpliflexField.Equals(value) != true)) {
                    this.TB_SimpliflexField = value;
                    this.RaisePropertyChanged("TB_Simpliflex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<bool> VIP {
            get {
                return this.VIPField;
            }
            set {
                if ((this.VIPField.Equals(value) != true)) {
                    this.VIPField = value;
                    this.RaisePropertyChanged("VIP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int VdnSortieTB_Simpliflex {
            get {
                return this.VdnSortieTB_SimpliflexField;
            }
            set {
                if ((this.VdnSortieTB_SimpliflexField.Equals(value) != true)) {
                    this.VdnSortieTB_SimpliflexField = value;
                    this.RaisePropertyChanged("VdnSortieTB_Simpliflex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int VdnSortieTB_SimpliflexBas {
            get {
                return this.VdnSortieTB_SimpliflexBasField;
            }
            set {
                if ((this.VdnSortieTB_SimpliflexBasField.Equals(value) != true)) {
                    this.VdnSortieTB_SimpliflexBasField = value;
                    this.RaisePropertyChanged("VdnSortieTB_SimpliflexBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int VdnSortieVipNpsBas {
            get {
                return this.VdnSortieVipNpsBasField;
            }
            set {
                if ((this.VdnSortieVipNpsBasField.Equals(value) != true)) {
                    this.VdnSortieVipNpsBasField = value;
                    this.RaisePropertyChanged("VdnSortieVipNpsBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int VdnSortieVip {
            get {
                return this.VdnSortieVipField;
            }
            set {
                if ((this.VdnSortieVipField.Equals(value) != true)) {
                    this.VdnSortieVipField = value;
                    this.RaisePropertyChanged("VdnSortieVip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int VdnSortieNormalNpsBas {
            get {
                return this.VdnSortieNormalNpsBasField;
            }
            set {
                if ((this.VdnSortieNormalNpsBasField.Equals(value) != true)) {
                    this.VdnSortieNormalNpsBasField = value;
                    this.RaisePropertyChanged("VdnSortieNormalNpsBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int VdnSortieNormal {
            get {
                return this.VdnSortieNormalField;
            }
            set {
                if ((this.VdnSortieNormalField.Equals(value) != true)) {
                    this.VdnSortieNormalField = value;
                    this.RaisePropertyChanged("VdnSortieNormal");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Call when a public property of the class changes in order to notify
        /// all associated events.
        /// </summary>
        /// <param name="propertyName">The name of the public property whose value 
        /// has changed.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SVISalesObject", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities.SVI")]
    [System.SerializableAttribute()]
    public class SVISalesObject : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GammeProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NpsBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RaisonSocialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatutClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnDegrade1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnDegrade2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnDegrade3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnFidelisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnPartenaireField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnProspectSageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnProspectsCielField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnQueriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnReceptionC4LField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnReceptionNCAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VdnRecouvrementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionPivotField;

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
        public string CodeClient {
            get {
                return this.CodeClientField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeClientField, value) != true)) {
                    this.CodeClientField = value;
                    this.RaisePropertyChanged("CodeClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GammeProduit {
            get {
                return this.GammeProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.GammeProduitField, value) != true)) {
                    this.GammeProduitField = value;
                    this.RaisePropertyChanged("GammeProduit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NpsBas {
            get {
                return this.NpsBasField;
            }
            set {
                if ((this.NpsBasField.Equals(value) != true)) {
                    this.NpsBasField = value;
                    this.RaisePropertyChanged("NpsBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RaisonSociale {
            get {
                return this.RaisonSocialeField;
            }
            set {
                if ((object.ReferenceEquals(this.RaisonSocialeField, value) != true)) {
                    this.RaisonSocialeField = value;
                    this.RaisePropertyChanged("RaisonSociale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatutClient {
            get {
                return this.StatutClientField;
            }
            set {
                if ((object.ReferenceEquals(this.StatutClientField, value) != true)) {
                    this.StatutClientField = value;
                    this.RaisePropertyChanged("StatutClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeClient {
            get {
                return this.TypeClientField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeClientField, value) != true)) {
                    this.TypeClientField = value;
                    this.RaisePropertyChanged("TypeClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnDegrade1 {
            get {
                return this.VdnDegrade1Field;
            }
            set {
                if ((this.VdnDegrade1Field.Equals(value) != true)) {
                    this.VdnDegrade1Field = value;
                    this.RaisePropertyChanged("VdnDegrade1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnDegrade2 {
            get {
                return this.VdnDegrade2Field;
            }
            set {
                if ((this.VdnDegrade2Field.Equals(value) != true)) {
                    this.VdnDegrade2Field = value;
                    this.RaisePropertyChanged("VdnDegrade2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnDegrade3 {
            get {
                return this.VdnDegrade3Field;
            }
            set {
                if ((this.VdnDegrade3Field.Equals(value) != true)) {
                    this.VdnDegrade3Field = value;
                    this.RaisePropertyChanged("VdnDegrade3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnFidelisation {
            get {
                return this.VdnFidelisationField;
            }
            set {
                if ((this.VdnFidelisationField.Equals(value) != true)) {
                    this.VdnFidelisationField = value;
                    this.RaisePropertyChanged("VdnFidelisation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnPartenaire {
            get {
                return this.VdnPartenaireField;
            }
            set {
                if ((this.VdnPartenaireField.Equals(value) != true)) {
                    this.VdnPartenaireField = value;
                    this.RaisePropertyChanged("VdnPartenaire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnProspectSage {
            get {
                return this.VdnProspectSageField;
            }
            set {
                if ((this.VdnProspectSageField.Equals(value) != true)) {
                    this.VdnProspectSageField = value;
                    this.RaisePropertyChanged("VdnProspectSage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnProspectsCiel {
            get {
                return this.VdnProspectsCielField;
            }
            set {
                if ((this.VdnProspectsCielField.Equals(value) != true)) {
                    this.VdnProspectsCielField = value;
                    this.RaisePropertyChanged("VdnProspectsCiel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnQueries {
            get {
                return this.VdnQueriesField;
            }
            set {
                if ((this.VdnQueriesField.Equals(value) != true)) {
                    this.VdnQueriesField = value;
                    this.RaisePropertyChanged("VdnQueries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnReceptionC4L {
            get {
                return this.VdnReceptionC4LField;
            }
            set {
                if ((this.VdnReceptionC4LField.Equals(value) != true)) {
                    this.VdnReceptionC4LField = value;
                    this.RaisePropertyChanged("VdnReceptionC4L");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnReceptionNCA {
            get {
                return this.VdnReceptionNCAField;
            }
            set {
                if ((this.VdnReceptionNCAField.Equals(value) != true)) {
                    this.VdnReceptionNCAField = value;
                    this.RaisePropertyChanged("VdnReceptionNCA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VdnRecouvrement {
            get {
                return this.VdnRecouvrementField;
            }
            set {
                if ((this.VdnRecouvrementField.Equals(value) != true)) {
                    this.VdnRecouvrementField = value;
                    this.RaisePropertyChanged("VdnRecouvrement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionPivot {
            get {
                return this.VersionPivotField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionPivotField, value) != true)) {
                    this.VersionPivotField = value;
                    this.RaisePropertyChanged("VersionPivot");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Call when a public property of the class changes in order to notify
        /// all associated events.
        /// </summary>
        /// <param name="propertyName">The name of the public property whose value 
        /// has changed.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SVICustomerInfo", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities.SVI")]
    [System.SerializableAttribute()]
    public class SVICustomerInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] LstDomainsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RaisonSocialeField;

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
        public string TypeClient {
            get {
                return this.TypeClientField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeClientField, value) != true)) {
                    this.TypeClientField = value;
                    this.RaisePropertyChanged("TypeClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string CustomerID {
            get {
                return this.CustomerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerIDField, value) != true)) {
                    this.CustomerIDField = value;
                    this.RaisePropertyChanged("CustomerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string[] LstDomains {
            get {
                return this.LstDomainsField;
            }
            set {
                if ((object.ReferenceEquals(this.LstDomainsField, value) != true)) {
                    this.LstDomainsField = value;
                    this.RaisePropertyChanged("LstDomains");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string RaisonSociale {
            get {
                return this.RaisonSocialeField;
            }
            set {
                if ((object.ReferenceEquals(this.RaisonSocialeField, value) != true)) {
                    this.RaisonSocialeField = value;
                    this.RaisePropertyChanged("RaisonSociale");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Call when a public property of the class changes in order to notify
        /// all associated events.
        /// </summary>
        /// <param name="propertyName">The name of the public property whose value 
        /// has changed.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
