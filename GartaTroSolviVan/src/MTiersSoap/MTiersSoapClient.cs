namespace GartaTro.SolviVan.MTiersSoap
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParcLifeTime", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public partial class ParcLifeTime : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateCreationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateMajField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EtatCameleonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.LifeTimeEtat EtatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateReferencementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.StatutTechnique StatutTechniqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateAbandonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.MotifAbandon MotifAbandonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTemplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.StatutMAJGratuite StatutMAJGratuiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDemandeMAJGratuiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActeurMAJGratuiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateMAJGratuiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ElementParcActifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ElementParcSuivantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CasVenteEnum CasVenteField;
        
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
        public System.DateTime DateCreation {
            get {
                return this.DateCreationField;
            }
            set {
                if ((this.DateCreationField.Equals(value) != true)) {
                    this.DateCreationField = value;
                    this.RaisePropertyChanged("DateCreation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateMaj {
            get {
                return this.DateMajField;
            }
            set {
                if ((this.DateMajField.Equals(value) != true)) {
                    this.DateMajField = value;
                    this.RaisePropertyChanged("DateMaj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EtatCameleon {
            get {
                return this.EtatCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.EtatCameleonField, value) != true)) {
                    this.EtatCameleonField = value;
                    this.RaisePropertyChanged("EtatCameleon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public GartaTro.SolviVan.MTiersSoap.LifeTimeEtat Etat {
            get {
                return this.EtatField;
            }
            set {
                if ((this.EtatField.Equals(value) != true)) {
                    this.EtatField = value;
                    this.RaisePropertyChanged("Etat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<System.DateTime> DateReferencement {
            get {
                return this.DateReferencementField;
            }
            set {
                if ((this.DateReferencementField.Equals(value) != true)) {
                    this.DateReferencementField = value;
                    this.RaisePropertyChanged("DateReferencement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public GartaTro.SolviVan.MTiersSoap.StatutTechnique StatutTechnique {
            get {
                return this.StatutTechniqueField;
            }
            set {
                if ((this.StatutTechniqueField.Equals(value) != true)) {
                    this.StatutTechniqueField = value;
                    this.RaisePropertyChanged("StatutTechnique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime DateAbandon {
            get {
                return this.DateAbandonField;
            }
            set {
                if ((this.DateAbandonField.Equals(value) != true)) {
                    this.DateAbandonField = value;
                    this.RaisePropertyChanged("DateAbandon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public GartaTro.SolviVan.MTiersSoap.MotifAbandon MotifAbandon {
            get {
                return this.MotifAbandonField;
            }
            set {
                if ((this.MotifAbandonField.Equals(value) != true)) {
                    this.MotifAbandonField = value;
                    this.RaisePropertyChanged("MotifAbandon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool IsTemplate {
            get {
                return this.IsTemplateField;
            }
            set {
                if ((this.IsTemplateField.Equals(value) != true)) {
                    this.IsTemplateField = value;
                    this.RaisePropertyChanged("IsTemplate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public GartaTro.SolviVan.MTiersSoap.StatutMAJGratuite StatutMAJGratuite {
            get {
                return this.StatutMAJGratuiteField;
            }
            set {
                if ((this.StatutMAJGratuiteField.Equals(value) != true)) {
                    this.StatutMAJGratuiteField = value;
                    this.RaisePropertyChanged("StatutMAJGratuite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<System.DateTime> DateDemandeMAJGratuite {
            get {
                return this.DateDemandeMAJGratuiteField;
            }
            set {
                if ((this.DateDemandeMAJGratuiteField.Equals(value) != true)) {
                    this.DateDemandeMAJGratuiteField = value;
                    this.RaisePropertyChanged("DateDemandeMAJGratuite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string ActeurMAJGratuite {
            get {
                return this.ActeurMAJGratuiteField;
            }
            set {
                if ((object.ReferenceEquals(this.ActeurMAJGratuiteField, value) != true)) {
                    this.ActeurMAJGratuiteField = value;
                    this.RaisePropertyChanged("ActeurMAJGratuite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<System.DateTime> DateMAJGratuite {
            get {
                return this.DateMAJGratuiteField;
            }
            set {
                if ((this.DateMAJGratuiteField.Equals(value) != true)) {
                    this.DateMAJGratuiteField = value;
                    this.RaisePropertyChanged("DateMAJGratuite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string ElementParcActif {
            get {
                return this.ElementParcActifField;
            }
            set {
                if ((object.ReferenceEquals(this.ElementParcActifField, value) != true)) {
                    this.ElementParcActifField = value;
                    this.RaisePropertyChanged("ElementParcActif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string ElementParcSuivant {
            get {
                return this.ElementParcSuivantField;
            }
            set {
                if ((object.ReferenceEquals(this.ElementParcSuivantField, value) != true)) {
                    this.ElementParcSuivantField = value;
                    this.RaisePropertyChanged("ElementParcSuivant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public CasVenteEnum CasVente {
            get {
                return this.CasVenteField;
            }
            set {
                if ((this.CasVenteField.Equals(value) != true)) {
                    this.CasVenteField = value;
                    this.RaisePropertyChanged("CasVente");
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
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParcFinance", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public partial class ParcFinance : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TiersFactureSiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.StatutImpaye StatutImpayeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateReglementEffectifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DevisCreationSiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DevisInnactivationSiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long FacturePivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrixPonctuelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrixRecurentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RemisePartenairePrixPonctuelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RemiseClientPrixPonctuelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RemiseManuelPrixPonctuelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RemisePartenairePrixRecurentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RemiseClientPrixRecurentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RemiseManuelPrixRecurentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.StatutPaiementParc StatutPaiementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PrixNonProratiseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.ModeRevalorisation ModeRevalorisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeIndiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CoefficientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.ModeReglement ModeReglementField;
        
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
        public string TiersFactureSiId {
            get {
                return this.TiersFactureSiIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersFactureSiIdField, value) != true)) {
                    this.TiersFactureSiIdField = value;
                    this.RaisePropertyChanged("TiersFactureSiId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public GartaTro.SolviVan.MTiersSoap.StatutImpaye StatutImpaye {
            get {
                return this.StatutImpayeField;
            }
            set {
                if ((this.StatutImpayeField.Equals(value) != true)) {
                    this.StatutImpayeField = value;
                    this.RaisePropertyChanged("StatutImpaye");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime DateReglementEffectif {
            get {
                return this.DateReglementEffectifField;
            }
            set {
                if ((this.DateReglementEffectifField.Equals(value) != true)) {
                    this.DateReglementEffectifField = value;
                    this.RaisePropertyChanged("DateReglementEffectif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string DevisCreationSiId {
            get {
                return this.DevisCreationSiIdField;
            }
            set {
                if ((object.ReferenceEquals(this.DevisCreationSiIdField, value) != true)) {
                    this.DevisCreationSiIdField = value;
                    this.RaisePropertyChanged("DevisCreationSiId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string DevisInnactivationSiId {
            get {
                return this.DevisInnactivationSiIdField;
            }
            set {
                if ((object.ReferenceEquals(this.DevisInnactivationSiIdField, value) != true)) {
                    this.DevisInnactivationSiIdField = value;
                    this.RaisePropertyChanged("DevisInnactivationSiId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public long FacturePivotId {
            get {
                return this.FacturePivotIdField;
            }
            set {
                if ((this.FacturePivotIdField.Equals(value) != true)) {
                    this.FacturePivotIdField = value;
                    this.RaisePropertyChanged("FacturePivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<double> PrixPonctuel {
            get {
                return this.PrixPonctuelField;
            }
            set {
                if ((this.PrixPonctuelField.Equals(value) != true)) {
                    this.PrixPonctuelField = value;
                    this.RaisePropertyChanged("PrixPonctuel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<double> PrixRecurent {
            get {
                return this.PrixRecurentField;
            }
            set {
                if ((this.PrixRecurentField.Equals(value) != true)) {
                    this.PrixRecurentField = value;
                    this.RaisePropertyChanged("PrixRecurent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<double> RemisePartenairePrixPonctuel {
            get {
                return this.RemisePartenairePrixPonctuelField;
            }
            set {
                if ((this.RemisePartenairePrixPonctuelField.Equals(value) != true)) {
                    this.RemisePartenairePrixPonctuelField = value;
                    this.RaisePropertyChanged("RemisePartenairePrixPonctuel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<double> RemiseClientPrixPonctuel {
            get {
                return this.RemiseClientPrixPonctuelField;
            }
            set {
                if ((this.RemiseClientPrixPonctuelField.Equals(value) != true)) {
                    this.RemiseClientPrixPonctuelField = value;
                    this.RaisePropertyChanged("RemiseClientPrixPonctuel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<double> RemiseManuelPrixPonctuel {
            get {
                return this.RemiseManuelPrixPonctuelField;
            }
            set {
                if ((this.RemiseManuelPrixPonctuelField.Equals(value) != true)) {
                    this.RemiseManuelPrixPonctuelField = value;
                    this.RaisePropertyChanged("RemiseManuelPrixPonctuel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<double> RemisePartenairePrixRecurent {
            get {
                return this.RemisePartenairePrixRecurentField;
            }
            set {
                if ((this.RemisePartenairePrixRecurentField.Equals(value) != true)) {
                    this.RemisePartenairePrixRecurentField = value;
                    this.RaisePropertyChanged("RemisePartenairePrixRecurent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<double> RemiseClientPrixRecurent {
            get {
                return this.RemiseClientPrixRecurentField;
            }
            set {
                if ((this.RemiseClientPrixRecurentField.Equals(value) != true)) {
                    this.RemiseClientPrixRecurentField = value;
                    this.RaisePropertyChanged("RemiseClientPrixRecurent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<double> RemiseManuelPrixRecurent {
            get {
                return this.RemiseManuelPrixRecurentField;
            }
            set {
                if ((this.RemiseManuelPrixRecurentField.Equals(value) != true)) {
                    this.RemiseManuelPrixRecurentField = value;
                    this.RaisePropertyChanged("RemiseManuelPrixRecurent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public GartaTro.SolviVan.MTiersSoap.StatutPaiementParc StatutPaiement {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.Nullable<double> PrixNonProratise {
            get {
                return this.PrixNonProratiseField;
            }
            set {
                if ((this.PrixNonProratiseField.Equals(value) != true)) {
                    this.PrixNonProratiseField = value;
                    this.RaisePropertyChanged("PrixNonProratise");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public GartaTro.SolviVan.MTiersSoap.ModeRevalorisation ModeRevalorisation {
            get {
                return this.ModeRevalorisationField;
            }
            set {
                if ((this.ModeRevalorisationField.Equals(value) != true)) {
                    this.ModeRevalorisationField = value;
                    this.RaisePropertyChanged("ModeRevalorisation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string CodeIndice {
            get {
                return this.CodeIndiceField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeIndiceField, value) != true)) {
                    this.CodeIndiceField = value;
                    this.RaisePropertyChanged("CodeIndice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<double> Coefficient {
            get {
                return this.CoefficientField;
            }
            set {
                if ((this.CoefficientField.Equals(value) != true)) {
                    this.CoefficientField = value;
                    this.RaisePropertyChanged("Coefficient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public GartaTro.SolviVan.MTiersSoap.ModeReglement ModeReglement {
            get {
                return this.ModeReglementField;
            }
            set {
                if ((this.ModeReglementField.Equals(value) != true)) {
                    this.ModeReglementField = value;
                    this.RaisePropertyChanged("ModeReglement");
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
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MConnexion", Namespace="http://schemas.datacontract.org/2004/07/SM.Common.Entities")]
    public partial class MConnexion : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateModificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.TypeConnexion TypeConnexionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long Source_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long Cible_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.TypeQuantite TypeQuantiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantiteField;
        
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
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeTiersHistoriqueField;
        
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
        public GartaTro.SolviVan.MTiersSoap.TypeConnexion TypeConnexion {
            get {
                return this.TypeConnexionField;
            }
            set {
                if ((this.TypeConnexionField.Equals(value) != true)) {
                    this.TypeConnexionField = value;
                    this.RaisePropertyChanged("TypeConnexion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public long Source_PivotId {
            get {
                return this.Source_PivotIdField;
            }
            set {
                if ((this.Source_PivotIdField.Equals(value) != true)) {
                    this.Source_PivotIdField = value;
                    this.RaisePropertyChanged("Source_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public long Cible_PivotId {
            get {
                return this.Cible_PivotIdField;
            }
            set {
                if ((this.Cible_PivotIdField.Equals(value) != true)) {
                    this.Cible_PivotIdField = value;
                    this.RaisePropertyChanged("Cible_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public GartaTro.SolviVan.MTiersSoap.TypeQuantite TypeQuantite {
            get {
                return this.TypeQuantiteField;
            }
            set {
                if ((this.TypeQuantiteField.Equals(value) != true)) {
                    this.TypeQuantiteField = value;
                    this.RaisePropertyChanged("TypeQuantite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<int> Quantite {
            get {
                return this.QuantiteField;
            }
            set {
                if ((this.QuantiteField.Equals(value) != true)) {
                    this.QuantiteField = value;
                    this.RaisePropertyChanged("Quantite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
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
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MElementConfigs", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities", ItemName="MElementConfig")]
    [System.SerializableAttribute()]
    public class MElementConfigs : System.Collections.Generic.List<GartaTro.SolviVan.MTiersSoap.MElementConfig> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TiersProductionValue", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public partial class TiersProductionValue : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TrancheCAGroupeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PointParrainageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TrancheEffectifGroupeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MTiersSoap.StatutJuridique StatutJuridiqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TiersBloqueField;
        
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
        public double TrancheCAGroupe {
            get {
                return this.TrancheCAGroupeField;
            }
            set {
                if ((this.TrancheCAGroupeField.Equals(value) != true)) {
                    this.TrancheCAGroupeField = value;
                    this.RaisePropertyChanged("TrancheCAGroupe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int PointParrainage {
            get {
                return this.PointParrainageField;
            }
            set {
                if ((this.PointParrainageField.Equals(value) != true)) {
                    this.PointParrainageField = value;
                    this.RaisePropertyChanged("PointParrainage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int TrancheEffectifGroupe {
            get {
                return this.TrancheEffectifGroupeField;
            }
            set {
                if ((this.TrancheEffectifGroupeField.Equals(value) != true)) {
                    this.TrancheEffectifGroupeField = value;
                    this.RaisePropertyChanged("TrancheEffectifGroupe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public GartaTro.SolviVan.MTiersSoap.StatutJuridique StatutJuridique {
            get {
                return this.StatutJuridiqueField;
            }
            set {
                if ((this.StatutJuridiqueField.Equals(value) != true)) {
                    this.StatutJuridiqueField = value;
                    this.RaisePropertyChanged("StatutJuridique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<bool> TiersBloque {
            get {
                return this.TiersBloqueField;
            }
            set {
                if ((this.TiersBloqueField.Equals(value) != true)) {
                    this.TiersBloqueField = value;
                    this.RaisePropertyChanged("TiersBloque");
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
