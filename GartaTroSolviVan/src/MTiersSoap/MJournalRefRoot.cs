namespace GartaTro.SolviVan.MTiersSoap
{
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MJournalRefRoot", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MJournalRef))]
    public class MJournalRefRoot : _BaseTiers
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> RefCIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TypeRef TypeRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateReceptionField;
  
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumSerieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CleActivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ModeTransmissionRef ModeTransmissionRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ModeTransmissionCle ModeTransmissionCleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Code3ReinitialisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CleReinitialisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumSerieErreurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdUserRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StatutRef StatutRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErreurRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateAchatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomSocieteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomContactField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrenomContactField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailContactField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Adresse1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Adresse2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VilleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelephoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelecopieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdMachineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeAPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeClientSaisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeEntrepriseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NbEmployesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SIRETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatutSocieteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumSerieValideField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionProtectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NbrJoursRestantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Tiers_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> LigneParc_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Interlocuteur_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeTiersHistoriqueField;

        /// <summary>
        /// Identifiant Unique de commande
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> RefCId {
            get {
                return this.RefCIdField;
            }
            set {
                if ((this.RefCIdField.Equals(value) != true)) {
                    this.RefCIdField = value;
                    this.RaisePropertyChanged("RefCId");
                }
            }
        }
        
        /// <summary>
        /// Reference de note ou facture
        /// (Enumeration TypeReference)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TypeRef TypeRef {
            get {
                return this.TypeRefField;
            }
            set {
                if ((this.TypeRefField.Equals(value) != true)) {
                    this.TypeRefField = value;
                    this.RaisePropertyChanged("TypeRef");
                }
            }
        }
        
        /// <summary>
        /// Date Reception de commande
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime DateReception {
            get {
                return this.DateReceptionField;
            }
            set {
                if ((this.DateReceptionField.Equals(value) != true)) {
                    this.DateReceptionField = value;
                    this.RaisePropertyChanged("DateReception");
                }
            }
        }
        
        /// <summary>
        /// Numéro de serie
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string NumSerie {
            get {
                return this.NumSerieField;
            }
            set {
                if ((object.ReferenceEquals(this.NumSerieField, value) != true)) {
                    this.NumSerieField = value;
                    this.RaisePropertyChanged("NumSerie");
                }
            }
        }
        
        /// <summary>
        /// Clé d'activation
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string CleActivation {
            get {
                return this.CleActivationField;
            }
            set {
                if ((object.ReferenceEquals(this.CleActivationField, value) != true)) {
                    this.CleActivationField = value;
                    this.RaisePropertyChanged("CleActivation");
                }
            }
        }
        
        /// <summary>
        /// Mode de transmission
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public ModeTransmissionRef ModeTransmissionRef {
            get {
                return this.ModeTransmissionRefField;
            }
            set {
                if ((this.ModeTransmissionRefField.Equals(value) != true)) {
                    this.ModeTransmissionRefField = value;
                    this.RaisePropertyChanged("ModeTransmissionRef");
                }
            }
        }
        
        /// <summary>
        /// Mode de transmission clé
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public ModeTransmissionCle ModeTransmissionCle {
            get {
                return this.ModeTransmissionCleField;
            }
            set {
                if ((this.ModeTransmissionCleField.Equals(value) != true)) {
                    this.ModeTransmissionCleField = value;
                    this.RaisePropertyChanged("ModeTransmissionCle");
                }
            }
        }
        
        /// <summary>
        /// Code 3
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Code3Reinitialisation {
            get {
                return this.Code3ReinitialisationField;
            }
            set {
                if ((object.ReferenceEquals(this.Code3ReinitialisationField, value) != true)) {
                    this.Code3ReinitialisationField = value;
                    this.RaisePropertyChanged("Code3Reinitialisation");
                }
            }
        }
        
        /// <summary>
        /// Clé de debloquage
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string CleReinitialisation {
            get {
                return this.CleReinitialisationField;
            }
            set {
                if ((object.ReferenceEquals(this.CleReinitialisationField, value) != true)) {
                    this.CleReinitialisationField = value;
                    this.RaisePropertyChanged("CleReinitialisation");
                }
            }
        }
        
        /// <summary>
        /// Numéro Serie Erreur
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string NumSerieErreur {
            get {
                return this.NumSerieErreurField;
            }
            set {
                if ((object.ReferenceEquals(this.NumSerieErreurField, value) != true)) {
                    this.NumSerieErreurField = value;
                    this.RaisePropertyChanged("NumSerieErreur");
                }
            }
        }
        
        /// <summary>
        /// Identifiant utilisateur
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string IdUserRef {
            get {
                return this.IdUserRefField;
            }
            set {
                if ((object.ReferenceEquals(this.IdUserRefField, value) != true)) {
                    this.IdUserRefField = value;
                    this.RaisePropertyChanged("IdUserRef");
                }
            }
        }
        
        /// <summary>
        /// Statut
        /// (Enumeration StatutReference)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public StatutRef StatutRef {
            get {
                return this.StatutRefField;
            }
            set {
                if ((this.StatutRefField.Equals(value) != true)) {
                    this.StatutRefField = value;
                    this.RaisePropertyChanged("StatutRef");
                }
            }
        }
        
        /// <summary>
        /// Erreur Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string ErreurRef {
            get {
                return this.ErreurRefField;
            }
            set {
                if ((object.ReferenceEquals(this.ErreurRefField, value) != true)) {
                    this.ErreurRefField = value;
                    this.RaisePropertyChanged("ErreurRef");
                }
            }
        }
        
        /// <summary>
        /// Nom Produit Vente
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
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
        
        /// <summary>
        /// Version Produit Vente
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string VersionProduit {
            get {
                return this.VersionProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionProduitField, value) != true)) {
                    this.VersionProduitField = value;
                    this.RaisePropertyChanged("VersionProduit");
                }
            }
        }
        
        /// <summary>
        /// Date Achat Produit Vente
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.Nullable<System.DateTime> DateAchat {
            get {
                return this.DateAchatField;
            }
            set {
                if ((this.DateAchatField.Equals(value) != true)) {
                    this.DateAchatField = value;
                    this.RaisePropertyChanged("DateAchat");
                }
            }
        }
        
        /// <summary>
        /// Nom Societe
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string NomSociete {
            get {
                return this.NomSocieteField;
            }
            set {
                if ((object.ReferenceEquals(this.NomSocieteField, value) != true)) {
                    this.NomSocieteField = value;
                    this.RaisePropertyChanged("NomSociete");
                }
            }
        }
        
        /// <summary>
        /// Nom contact
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string NomContact {
            get {
                return this.NomContactField;
            }
            set {
                if ((object.ReferenceEquals(this.NomContactField, value) != true)) {
                    this.NomContactField = value;
                    this.RaisePropertyChanged("NomContact");
                }
            }
        }
        
        /// <summary>
        /// Prenom contact
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string PrenomContact {
            get {
                return this.PrenomContactField;
            }
            set {
                if ((object.ReferenceEquals(this.PrenomContactField, value) != true)) {
                    this.PrenomContactField = value;
                    this.RaisePropertyChanged("PrenomContact");
                }
            }
        }
        
        /// <summary>
        /// Email contact
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string EmailContact {
            get {
                return this.EmailContactField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailContactField, value) != true)) {
                    this.EmailContactField = value;
                    this.RaisePropertyChanged("EmailContact");
                }
            }
        }
        
        /// <summary>
        /// Adresse 1
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string Adresse1 {
            get {
                return this.Adresse1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Adresse1Field, value) != true)) {
                    this.Adresse1Field = value;
                    this.RaisePropertyChanged("Adresse1");
                }
            }
        }
        
        /// <summary>
        /// Adresse 2
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string Adresse2 {
            get {
                return this.Adresse2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Adresse2Field, value) != true)) {
                    this.Adresse2Field = value;
                    this.RaisePropertyChanged("Adresse2");
                }
            }
        }
        
        /// <summary>
        /// Code postal
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string CP {
            get {
                return this.CPField;
            }
            set {
                if ((object.ReferenceEquals(this.CPField, value) != true)) {
                    this.CPField = value;
                    this.RaisePropertyChanged("CP");
                }
            }
        }
        
        /// <summary>
        /// Ville
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string Ville {
            get {
                return this.VilleField;
            }
            set {
                if ((object.ReferenceEquals(this.VilleField, value) != true)) {
                    this.VilleField = value;
                    this.RaisePropertyChanged("Ville");
                }
            }
        }
        
        /// <summary>
        /// Pays
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string Pays {
            get {
                return this.PaysField;
            }
            set {
                if ((object.ReferenceEquals(this.PaysField, value) != true)) {
                    this.PaysField = value;
                    this.RaisePropertyChanged("Pays");
                }
            }
        }
        
        /// <summary>
        /// Telephone
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string Telephone {
            get {
                return this.TelephoneField;
            }
            set {
                if ((object.ReferenceEquals(this.TelephoneField, value) != true)) {
                    this.TelephoneField = value;
                    this.RaisePropertyChanged("Telephone");
                }
            }
        }
        
        /// <summary>
        /// Fax
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string Telecopie {
            get {
                return this.TelecopieField;
            }
            set {
                if ((object.ReferenceEquals(this.TelecopieField, value) != true)) {
                    this.TelecopieField = value;
                    this.RaisePropertyChanged("Telecopie");
                }
            }
        }
        
        /// <summary>
        /// Id machine
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string IdMachine {
            get {
                return this.IdMachineField;
            }
            set {
                if ((object.ReferenceEquals(this.IdMachineField, value) != true)) {
                    this.IdMachineField = value;
                    this.RaisePropertyChanged("IdMachine");
                }
            }
        }
        
        /// <summary>
        /// Code APE
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string CodeAPE {
            get {
                return this.CodeAPEField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeAPEField, value) != true)) {
                    this.CodeAPEField = value;
                    this.RaisePropertyChanged("CodeAPE");
                }
            }
        }
        
        /// <summary>
        /// Code client saisi
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string CodeClientSaisi {
            get {
                return this.CodeClientSaisiField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeClientSaisiField, value) != true)) {
                    this.CodeClientSaisiField = value;
                    this.RaisePropertyChanged("CodeClientSaisi");
                }
            }
        }
        
        /// <summary>
        /// OS
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string OS {
            get {
                return this.OSField;
            }
            set {
                if ((object.ReferenceEquals(this.OSField, value) != true)) {
                    this.OSField = value;
                    this.RaisePropertyChanged("OS");
                }
            }
        }
        
        /// <summary>
        /// Type d'entreprise
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string TypeEntreprise {
            get {
                return this.TypeEntrepriseField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeEntrepriseField, value) != true)) {
                    this.TypeEntrepriseField = value;
                    this.RaisePropertyChanged("TypeEntreprise");
                }
            }
        }
        
        /// <summary>
        /// Nombre d'employes
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string NbEmployes {
            get {
                return this.NbEmployesField;
            }
            set {
                if ((object.ReferenceEquals(this.NbEmployesField, value) != true)) {
                    this.NbEmployesField = value;
                    this.RaisePropertyChanged("NbEmployes");
                }
            }
        }
        
        /// <summary>
        /// Code SIRET
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string SIRET {
            get {
                return this.SIRETField;
            }
            set {
                if ((object.ReferenceEquals(this.SIRETField, value) != true)) {
                    this.SIRETField = value;
                    this.RaisePropertyChanged("SIRET");
                }
            }
        }
        
        /// <summary>
        /// Statut de société
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string StatutSociete {
            get {
                return this.StatutSocieteField;
            }
            set {
                if ((object.ReferenceEquals(this.StatutSocieteField, value) != true)) {
                    this.StatutSocieteField = value;
                    this.RaisePropertyChanged("StatutSociete");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string NumSerieValide {
            get {
                return this.NumSerieValideField;
            }
            set {
                if ((object.ReferenceEquals(this.NumSerieValideField, value) != true)) {
                    this.NumSerieValideField = value;
                    this.RaisePropertyChanged("NumSerieValide");
                }
            }
        }
        
        /// <summary>
        /// Version Protection
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public string VersionProtection {
            get {
                return this.VersionProtectionField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionProtectionField, value) != true)) {
                    this.VersionProtectionField = value;
                    this.RaisePropertyChanged("VersionProtection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public System.Nullable<int> NbrJoursRestant {
            get {
                return this.NbrJoursRestantField;
            }
            set {
                if ((this.NbrJoursRestantField.Equals(value) != true)) {
                    this.NbrJoursRestantField = value;
                    this.RaisePropertyChanged("NbrJoursRestant");
                }
            }
        }
        
        /// <summary>
        /// Lien avec la table tiers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public System.Nullable<long> Tiers_PivotId {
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
        
        /// <summary>
        /// Lien avec la table LigneParc
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public System.Nullable<long> LigneParc_PivotId {
            get {
                return this.LigneParc_PivotIdField;
            }
            set {
                if ((this.LigneParc_PivotIdField.Equals(value) != true)) {
                    this.LigneParc_PivotIdField = value;
                    this.RaisePropertyChanged("LigneParc_PivotId");
                }
            }
        }
        
        /// <summary>
        /// Lien avec la table Interlocuteur.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public System.Nullable<long> Interlocuteur_PivotId {
            get {
                return this.Interlocuteur_PivotIdField;
            }
            set {
                if ((this.Interlocuteur_PivotIdField.Equals(value) != true)) {
                    this.Interlocuteur_PivotIdField = value;
                    this.RaisePropertyChanged("Interlocuteur_PivotId");
                }
            }
        }
        
        /// <summary>
        /// Code Tiers Historique
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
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
    }
}
