namespace GartaTro.SolviVan.MCommerceSoap
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="_BaseCommerce", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MDevis))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MOpportunite))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MLigneOpportunite))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MLignePiece))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MSession))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MSite))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MSeance))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MDemande))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MSuiviConsommation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MActivite))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MDossierStagiaire))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MDevisCiel))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MLead))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MCampagne))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MAvisEcheance))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MLigneAvisEcheance))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GartaTro.SolviVan.MCommerceSoap.MPiece))]
    public class _BaseCommerce : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MDevis", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class MDevis : _BaseCommerce {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdDevisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> VersionDevisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDevisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StatutDevis StatutDevisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RaisonStatutDevis RaisonStatutDevisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModePaiementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StatutPaiement StatutPaiementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdTransactionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApporteurAffaireField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrescripteurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NatureDevisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CanalVenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeCampagneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateValeurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateRetourDevisEnvisageeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProprietaireField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdresseEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModeEnvoiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ProformatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlDevisPDFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MOpportunite OpportuniteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Opportunite_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long Tiers_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers RevendeurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Revendeur_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersFactureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersFacture_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersLivreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersLivre_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LivreClientFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MInterlocuteur InterlocuteurEnvoiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> InterlocuteurEnvoi_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string New_ContenuDevisXMLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeTiersHistoriqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MontantHTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MontantTTCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MandatSepaSigneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StatutValidation ValidationFinanciereField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StatutValidation ValidationADVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FlagSignatureElectroniqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdSignatureElectroniqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateSignatureElectroniqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateLimiteValiditeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdDevis {
            get {
                return this.IdDevisField;
            }
            set {
                if ((object.ReferenceEquals(this.IdDevisField, value) != true)) {
                    this.IdDevisField = value;
                    this.RaisePropertyChanged("IdDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VersionDevis {
            get {
                return this.VersionDevisField;
            }
            set {
                if ((this.VersionDevisField.Equals(value) != true)) {
                    this.VersionDevisField = value;
                    this.RaisePropertyChanged("VersionDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<System.DateTime> DateDevis {
            get {
                return this.DateDevisField;
            }
            set {
                if ((this.DateDevisField.Equals(value) != true)) {
                    this.DateDevisField = value;
                    this.RaisePropertyChanged("DateDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public StatutDevis StatutDevis {
            get {
                return this.StatutDevisField;
            }
            set {
                if ((this.StatutDevisField.Equals(value) != true)) {
                    this.StatutDevisField = value;
                    this.RaisePropertyChanged("StatutDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public RaisonStatutDevis RaisonStatutDevis {
            get {
                return this.RaisonStatutDevisField;
            }
            set {
                if ((this.RaisonStatutDevisField.Equals(value) != true)) {
                    this.RaisonStatutDevisField = value;
                    this.RaisePropertyChanged("RaisonStatutDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string ModePaiement {
            get {
                return this.ModePaiementField;
            }
            set {
                if ((object.ReferenceEquals(this.ModePaiementField, value) != true)) {
                    this.ModePaiementField = value;
                    this.RaisePropertyChanged("ModePaiement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public StatutPaiement StatutPaiement {
            get {
                return this.StatutPaiementField;
            }
            set {
                if ((this.StatutPaiementField.Equals(value) != true)) {
                    this.StatutPaiementField = value;
                    this.RaisePropertyChanged("StatutPaiement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string IdTransaction {
            get {
                return this.IdTransactionField;
            }
            set {
                if ((object.ReferenceEquals(this.IdTransactionField, value) != true)) {
                    this.IdTransactionField = value;
                    this.RaisePropertyChanged("IdTransaction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string ApporteurAffaire {
            get {
                return this.ApporteurAffaireField;
            }
            set {
                if ((object.ReferenceEquals(this.ApporteurAffaireField, value) != true)) {
                    this.ApporteurAffaireField = value;
                    this.RaisePropertyChanged("ApporteurAffaire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Prescripteur {
            get {
                return this.PrescripteurField;
            }
            set {
                if ((object.ReferenceEquals(this.PrescripteurField, value) != true)) {
                    this.PrescripteurField = value;
                    this.RaisePropertyChanged("Prescripteur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string NatureDevis {
            get {
                return this.NatureDevisField;
            }
            set {
                if ((object.ReferenceEquals(this.NatureDevisField, value) != true)) {
                    this.NatureDevisField = value;
                    this.RaisePropertyChanged("NatureDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string CanalVente {
            get {
                return this.CanalVenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CanalVenteField, value) != true)) {
                    this.CanalVenteField = value;
                    this.RaisePropertyChanged("CanalVente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string CodeCampagne {
            get {
                return this.CodeCampagneField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeCampagneField, value) != true)) {
                    this.CodeCampagneField = value;
                    this.RaisePropertyChanged("CodeCampagne");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.DateTime DateValeur {
            get {
                return this.DateValeurField;
            }
            set {
                if ((this.DateValeurField.Equals(value) != true)) {
                    this.DateValeurField = value;
                    this.RaisePropertyChanged("DateValeur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.DateTime DateRetourDevisEnvisagee {
            get {
                return this.DateRetourDevisEnvisageeField;
            }
            set {
                if ((this.DateRetourDevisEnvisageeField.Equals(value) != true)) {
                    this.DateRetourDevisEnvisageeField = value;
                    this.RaisePropertyChanged("DateRetourDevisEnvisagee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Proprietaire {
            get {
                return this.ProprietaireField;
            }
            set {
                if ((object.ReferenceEquals(this.ProprietaireField, value) != true)) {
                    this.ProprietaireField = value;
                    this.RaisePropertyChanged("Proprietaire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string AdresseEmail {
            get {
                return this.AdresseEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresseEmailField, value) != true)) {
                    this.AdresseEmailField = value;
                    this.RaisePropertyChanged("AdresseEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string ModeEnvoi {
            get {
                return this.ModeEnvoiField;
            }
            set {
                if ((object.ReferenceEquals(this.ModeEnvoiField, value) != true)) {
                    this.ModeEnvoiField = value;
                    this.RaisePropertyChanged("ModeEnvoi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<bool> Proformat {
            get {
                return this.ProformatField;
            }
            set {
                if ((this.ProformatField.Equals(value) != true)) {
                    this.ProformatField = value;
                    this.RaisePropertyChanged("Proformat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string UrlDevisPDF {
            get {
                return this.UrlDevisPDFField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlDevisPDFField, value) != true)) {
                    this.UrlDevisPDFField = value;
                    this.RaisePropertyChanged("UrlDevisPDF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public MOpportunite Opportunite {
            get {
                return this.OpportuniteField;
            }
            set {
                if ((object.ReferenceEquals(this.OpportuniteField, value) != true)) {
                    this.OpportuniteField = value;
                    this.RaisePropertyChanged("Opportunite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public System.Nullable<long> Opportunite_PivotId {
            get {
                return this.Opportunite_PivotIdField;
            }
            set {
                if ((this.Opportunite_PivotIdField.Equals(value) != true)) {
                    this.Opportunite_PivotIdField = value;
                    this.RaisePropertyChanged("Opportunite_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public MTiers Tiers {
            get {
                return this.TiersField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersField, value) != true)) {
                    this.TiersField = value;
                    this.RaisePropertyChanged("Tiers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public long Tiers_PivotId {
            get {
                return this.Tiers_PivotIdField;
            }
            set {
                if ((this.Tiers_PivotIdField.Equals(value) != true)) {
                    this.Tiers_PivotIdField = value;
                    this.RaisePropertyChanged("Tiers_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public MTiers Revendeur {
            get {
                return this.RevendeurField;
            }
            set {
                if ((object.ReferenceEquals(this.RevendeurField, value) != true)) {
                    this.RevendeurField = value;
                    this.RaisePropertyChanged("Revendeur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public System.Nullable<long> Revendeur_PivotId {
            get {
                return this.Revendeur_PivotIdField;
            }
            set {
                if ((this.Revendeur_PivotIdField.Equals(value) != true)) {
                    this.Revendeur_PivotIdField = value;
                    this.RaisePropertyChanged("Revendeur_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public MTiers TiersFacture {
            get {
                return this.TiersFactureField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersFactureField, value) != true)) {
                    this.TiersFactureField = value;
                    this.RaisePropertyChanged("TiersFacture");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.Nullable<long> TiersFacture_PivotId {
            get {
                return this.TiersFacture_PivotIdField;
            }
            set {
                if ((this.TiersFacture_PivotIdField.Equals(value) != true)) {
                    this.TiersFacture_PivotIdField = value;
                    this.RaisePropertyChanged("TiersFacture_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public MTiers TiersLivre {
            get {
                return this.TiersLivreField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersLivreField, value) != true)) {
                    this.TiersLivreField = value;
                    this.RaisePropertyChanged("TiersLivre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public System.Nullable<long> TiersLivre_PivotId {
            get {
                return this.TiersLivre_PivotIdField;
            }
            set {
                if ((this.TiersLivre_PivotIdField.Equals(value) != true)) {
                    this.TiersLivre_PivotIdField = value;
                    this.RaisePropertyChanged("TiersLivre_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public System.Nullable<bool> LivreClientFinal {
            get {
                return this.LivreClientFinalField;
            }
            set {
                if ((this.LivreClientFinalField.Equals(value) != true)) {
                    this.LivreClientFinalField = value;
                    this.RaisePropertyChanged("LivreClientFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public MInterlocuteur InterlocuteurEnvoi {
            get {
                return this.InterlocuteurEnvoiField;
            }
            set {
                if ((object.ReferenceEquals(this.InterlocuteurEnvoiField, value) != true)) {
                    this.InterlocuteurEnvoiField = value;
                    this.RaisePropertyChanged("InterlocuteurEnvoi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public System.Nullable<long> InterlocuteurEnvoi_PivotId {
            get {
                return this.InterlocuteurEnvoi_PivotIdField;
            }
            set {
                if ((this.InterlocuteurEnvoi_PivotIdField.Equals(value) != true)) {
                    this.InterlocuteurEnvoi_PivotIdField = value;
                    this.RaisePropertyChanged("InterlocuteurEnvoi_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string New_ContenuDevisXML {
            get {
                return this.New_ContenuDevisXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.New_ContenuDevisXMLField, value) != true)) {
                    this.New_ContenuDevisXMLField = value;
                    this.RaisePropertyChanged("New_ContenuDevisXML");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string CodeTiersHistorique {
            get {
                return this.CodeTiersHistoriqueField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeTiersHistoriqueField, value) != true)) {
                    this.CodeTiersHistoriqueField = value;
                    this.RaisePropertyChanged("CodeTiersHistorique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public System.Nullable<double> MontantHT {
            get {
                return this.MontantHTField;
            }
            set {
                if ((this.MontantHTField.Equals(value) != true)) {
                    this.MontantHTField = value;
                    this.RaisePropertyChanged("MontantHT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public System.Nullable<double> MontantTTC {
            get {
                return this.MontantTTCField;
            }
            set {
                if ((this.MontantTTCField.Equals(value) != true)) {
                    this.MontantTTCField = value;
                    this.RaisePropertyChanged("MontantTTC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public System.Nullable<bool> MandatSepaSigne {
            get {
                return this.MandatSepaSigneField;
            }
            set {
                if ((this.MandatSepaSigneField.Equals(value) != true)) {
                    this.MandatSepaSigneField = value;
                    this.RaisePropertyChanged("MandatSepaSigne");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public StatutValidation ValidationFinanciere {
            get {
                return this.ValidationFinanciereField;
            }
            set {
                if ((this.ValidationFinanciereField.Equals(value) != true)) {
                    this.ValidationFinanciereField = value;
                    this.RaisePropertyChanged("ValidationFinanciere");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public StatutValidation ValidationADV {
            get {
                return this.ValidationADVField;
            }
            set {
                if ((this.ValidationADVField.Equals(value) != true)) {
                    this.ValidationADVField = value;
                    this.RaisePropertyChanged("ValidationADV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public string Test {
            get {
                return this.TestField;
            }
            set {
                if ((object.ReferenceEquals(this.TestField, value) != true)) {
                    this.TestField = value;
                    this.RaisePropertyChanged("Test");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public System.Nullable<bool> FlagSignatureElectronique {
            get {
                return this.FlagSignatureElectroniqueField;
            }
            set {
                if ((this.FlagSignatureElectroniqueField.Equals(value) != true)) {
                    this.FlagSignatureElectroniqueField = value;
                    this.RaisePropertyChanged("FlagSignatureElectronique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public string IdSignatureElectronique {
            get {
                return this.IdSignatureElectroniqueField;
            }
            set {
                if ((object.ReferenceEquals(this.IdSignatureElectroniqueField, value) != true)) {
                    this.IdSignatureElectroniqueField = value;
                    this.RaisePropertyChanged("IdSignatureElectronique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public System.Nullable<System.DateTime> DateSignatureElectronique {
            get {
                return this.DateSignatureElectroniqueField;
            }
            set {
                if ((this.DateSignatureElectroniqueField.Equals(value) != true)) {
                    this.DateSignatureElectroniqueField = value;
                    this.RaisePropertyChanged("DateSignatureElectronique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public System.Nullable<System.DateTime> DateLimiteValidite {
            get {
                return this.DateLimiteValiditeField;
            }
            set {
                if ((this.DateLimiteValiditeField.Equals(value) != true)) {
                    this.DateLimiteValiditeField = value;
                    this.RaisePropertyChanged("DateLimiteValidite");
                }
            }
        }
    }
}
