using System;


#pragma warning disable 1591

namespace GartaTro.SolviVan.MCommerceSoap {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MDevisBaseCT7SI7", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MDevisSI7))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MDevisCT7))]
    public partial class MDevisBaseCT7SI7 : MDevisLigneBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal montantHTApresRemisesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal montantTVAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dateDebutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dateDebutReelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oSClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal tauxTVAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string accesAssistancesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string accesFormationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string baseDeDonneesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string casDeVenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string editionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string produitPrincipaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string modeCommercialisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sousTypeProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> unitPriceConfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> unitPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> eTPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> totalETPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> parcETPriceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontantHTApresRemises {
            get {
                return this.montantHTApresRemisesField;
            }
            set {
                if ((this.montantHTApresRemisesField.Equals(value) != true)) {
                    this.montantHTApresRemisesField = value;
                    this.RaisePropertyChanged("MontantHTApresRemises");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontantTVA {
            get {
                return this.montantTVAField;
            }
            set {
                if ((this.montantTVAField.Equals(value) != true)) {
                    this.montantTVAField = value;
                    this.RaisePropertyChanged("MontantTVA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<System.DateTime> DateDebut {
            get {
                return this.dateDebutField;
            }
            set {
                if ((this.dateDebutField.Equals(value) != true)) {
                    this.dateDebutField = value;
                    this.RaisePropertyChanged("DateDebut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<System.DateTime> DateDebutReel {
            get {
                return this.dateDebutReelField;
            }
            set {
                if ((this.dateDebutReelField.Equals(value) != true)) {
                    this.dateDebutReelField = value;
                    this.RaisePropertyChanged("DateDebutReel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string OSClient {
            get {
                return this.oSClientField;
            }
            set {
                if ((object.ReferenceEquals(this.oSClientField, value) != true)) {
                    this.oSClientField = value;
                    this.RaisePropertyChanged("OSClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public decimal TauxTVA {
            get {
                return this.tauxTVAField;
            }
            set {
                if ((this.tauxTVAField.Equals(value) != true)) {
                    this.tauxTVAField = value;
                    this.RaisePropertyChanged("TauxTVA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string AccesAssistances {
            get {
                return this.accesAssistancesField;
            }
            set {
                if ((object.ReferenceEquals(this.accesAssistancesField, value) != true)) {
                    this.accesAssistancesField = value;
                    this.RaisePropertyChanged("AccesAssistances");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string AccesFormations {
            get {
                return this.accesFormationsField;
            }
            set {
                if ((object.ReferenceEquals(this.accesFormationsField, value) != true)) {
                    this.accesFormationsField = value;
                    this.RaisePropertyChanged("AccesFormations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string BaseDeDonnees {
            get {
                return this.baseDeDonneesField;
            }
            set {
                if ((object.ReferenceEquals(this.baseDeDonneesField, value) != true)) {
                    this.baseDeDonneesField = value;
                    this.RaisePropertyChanged("BaseDeDonnees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string CasDeVente {
            get {
                return this.casDeVenteField;
            }
            set {
                if ((object.ReferenceEquals(this.casDeVenteField, value) != true)) {
                    this.casDeVenteField = value;
                    this.RaisePropertyChanged("CasDeVente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Edition {
            get {
                return this.editionField;
            }
            set {
                if ((object.ReferenceEquals(this.editionField, value) != true)) {
                    this.editionField = value;
                    this.RaisePropertyChanged("Edition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string ProduitPrincipale {
            get {
                return this.produitPrincipaleField;
            }
            set {
                if ((object.ReferenceEquals(this.produitPrincipaleField, value) != true)) {
                    this.produitPrincipaleField = value;
                    this.RaisePropertyChanged("ProduitPrincipale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string ModeCommercialisation {
            get {
                return this.modeCommercialisationField;
            }
            set {
                if ((object.ReferenceEquals(this.modeCommercialisationField, value) != true)) {
                    this.modeCommercialisationField = value;
                    this.RaisePropertyChanged("ModeCommercialisation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string SousTypeProduit {
            get {
                return this.sousTypeProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.sousTypeProduitField, value) != true)) {
                    this.sousTypeProduitField = value;
                    this.RaisePropertyChanged("SousTypeProduit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<decimal> UnitPriceConf {
            get {
                return this.unitPriceConfField;
            }
            set {
                if ((this.unitPriceConfField.Equals(value) != true)) {
                    this.unitPriceConfField = value;
                    this.RaisePropertyChanged("UnitPriceConf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.Nullable<decimal> UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                if ((this.unitPriceField.Equals(value) != true)) {
                    this.unitPriceField = value;
                    this.RaisePropertyChanged("UnitPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<decimal> ETPrice {
            get {
                return this.eTPriceField;
            }
            set {
                if ((this.eTPriceField.Equals(value) != true)) {
                    this.eTPriceField = value;
                    this.RaisePropertyChanged("ETPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<decimal> TotalETPrice {
            get {
                return this.totalETPriceField;
            }
            set {
                if ((this.totalETPriceField.Equals(value) != true)) {
                    this.totalETPriceField = value;
                    this.RaisePropertyChanged("TotalETPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<decimal> ParcETPrice {
            get {
                return this.parcETPriceField;
            }
            set {
                if ((this.parcETPriceField.Equals(value) != true)) {
                    this.parcETPriceField = value;
                    this.RaisePropertyChanged("ParcETPrice");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MDevisSI7", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public partial class MDevisSI7 : MDevisBaseCT7SI7 {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool assistanceDelegueeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codeFrequenceFacturationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateRecalculAssistanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dateFinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idElementInactiverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idTiersApporteurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcEvalModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcDelegationInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcEvalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcIdRemplaceeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> parcDelaiDesactivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ParcSoldList parcSoldsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string participantsFormationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal montantHTRemisePartenaireField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal montantHTFraisDepltField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal montantHTNonProratiseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal montantHTTheoriqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal montantHTApresRemisesRecurrentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal montantHTTotalRemiseClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numElementParcPereField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numElementParcModifieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string contactClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> nbrParticipantsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numSerieUpselleeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codeOpecomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string referenceArticlePereField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string telContactClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dureeEngagementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string motifRemiseManuelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string niveauFonctionnelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string supportLivraisonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string typeModificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string usageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numOctaveRevendeurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcFoncLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcClientOSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcSSTypoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcDiffSupportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string typeTVAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parcUsageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> totalETPrice1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> parcETPrice1Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AssistanceDeleguee {
            get {
                return this.assistanceDelegueeField;
            }
            set {
                if ((this.assistanceDelegueeField.Equals(value) != true)) {
                    this.assistanceDelegueeField = value;
                    this.RaisePropertyChanged("AssistanceDeleguee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodeFrequenceFacturation {
            get {
                return this.codeFrequenceFacturationField;
            }
            set {
                if ((object.ReferenceEquals(this.codeFrequenceFacturationField, value) != true)) {
                    this.codeFrequenceFacturationField = value;
                    this.RaisePropertyChanged("CodeFrequenceFacturation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateRecalculAssistance {
            get {
                return this.dateRecalculAssistanceField;
            }
            set {
                if ((this.dateRecalculAssistanceField.Equals(value) != true)) {
                    this.dateRecalculAssistanceField = value;
                    this.RaisePropertyChanged("DateRecalculAssistance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<System.DateTime> DateFin {
            get {
                return this.dateFinField;
            }
            set {
                if ((this.dateFinField.Equals(value) != true)) {
                    this.dateFinField = value;
                    this.RaisePropertyChanged("DateFin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string IdElementInactiver {
            get {
                return this.idElementInactiverField;
            }
            set {
                if ((object.ReferenceEquals(this.idElementInactiverField, value) != true)) {
                    this.idElementInactiverField = value;
                    this.RaisePropertyChanged("IdElementInactiver");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string IdTiersApporteur {
            get {
                return this.idTiersApporteurField;
            }
            set {
                if ((object.ReferenceEquals(this.idTiersApporteurField, value) != true)) {
                    this.idTiersApporteurField = value;
                    this.RaisePropertyChanged("IdTiersApporteur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string ParcEvalMode {
            get {
                return this.parcEvalModeField;
            }
            set {
                if ((object.ReferenceEquals(this.parcEvalModeField, value) != true)) {
                    this.parcEvalModeField = value;
                    this.RaisePropertyChanged("ParcEvalMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string ParcDelegationInfo {
            get {
                return this.parcDelegationInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.parcDelegationInfoField, value) != true)) {
                    this.parcDelegationInfoField = value;
                    this.RaisePropertyChanged("ParcDelegationInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string ParcEvalCode {
            get {
                return this.parcEvalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.parcEvalCodeField, value) != true)) {
                    this.parcEvalCodeField = value;
                    this.RaisePropertyChanged("ParcEvalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string ParcIdRemplacee {
            get {
                return this.parcIdRemplaceeField;
            }
            set {
                if ((object.ReferenceEquals(this.parcIdRemplaceeField, value) != true)) {
                    this.parcIdRemplaceeField = value;
                    this.RaisePropertyChanged("ParcIdRemplacee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<System.DateTime> ParcDelaiDesactivation {
            get {
                return this.parcDelaiDesactivationField;
            }
            set {
                if ((this.parcDelaiDesactivationField.Equals(value) != true)) {
                    this.parcDelaiDesactivationField = value;
                    this.RaisePropertyChanged("ParcDelaiDesactivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public ParcSoldList ParcSolds {
            get {
                return this.parcSoldsField;
            }
            set {
                if ((object.ReferenceEquals(this.parcSoldsField, value) != true)) {
                    this.parcSoldsField = value;
                    this.RaisePropertyChanged("ParcSolds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string ParticipantsFormation {
            get {
                return this.participantsFormationField;
            }
            set {
                if ((object.ReferenceEquals(this.participantsFormationField, value) != true)) {
                    this.participantsFormationField = value;
                    this.RaisePropertyChanged("ParticipantsFormation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public decimal MontantHTRemisePartenaire {
            get {
                return this.montantHTRemisePartenaireField;
            }
            set {
                if ((this.montantHTRemisePartenaireField.Equals(value) != true)) {
                    this.montantHTRemisePartenaireField = value;
                    this.RaisePropertyChanged("MontantHTRemisePartenaire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public decimal MontantHTFraisDeplt {
            get {
                return this.montantHTFraisDepltField;
            }
            set {
                if ((this.montantHTFraisDepltField.Equals(value) != true)) {
                    this.montantHTFraisDepltField = value;
                    this.RaisePropertyChanged("MontantHTFraisDeplt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public decimal MontantHTNonProratise {
            get {
                return this.montantHTNonProratiseField;
            }
            set {
                if ((this.montantHTNonProratiseField.Equals(value) != true)) {
                    this.montantHTNonProratiseField = value;
                    this.RaisePropertyChanged("MontantHTNonProratise");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public decimal MontantHTTheorique {
            get {
                return this.montantHTTheoriqueField;
            }
            set {
                if ((this.montantHTTheoriqueField.Equals(value) != true)) {
                    this.montantHTTheoriqueField = value;
                    this.RaisePropertyChanged("MontantHTTheorique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public decimal MontantHTApresRemisesRecurrent {
            get {
                return this.montantHTApresRemisesRecurrentField;
            }
            set {
                if ((this.montantHTApresRemisesRecurrentField.Equals(value) != true)) {
                    this.montantHTApresRemisesRecurrentField = value;
                    this.RaisePropertyChanged("MontantHTApresRemisesRecurrent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public decimal MontantHTTotalRemiseClient {
            get {
                return this.montantHTTotalRemiseClientField;
            }
            set {
                if ((this.montantHTTotalRemiseClientField.Equals(value) != true)) {
                    this.montantHTTotalRemiseClientField = value;
                    this.RaisePropertyChanged("MontantHTTotalRemiseClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string NumElementParcPere {
            get {
                return this.numElementParcPereField;
            }
            set {
                if ((object.ReferenceEquals(this.numElementParcPereField, value) != true)) {
                    this.numElementParcPereField = value;
                    this.RaisePropertyChanged("NumElementParcPere");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string NumVersion {
            get {
                return this.numVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.numVersionField, value) != true)) {
                    this.numVersionField = value;
                    this.RaisePropertyChanged("NumVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string NumElementParcModifie {
            get {
                return this.numElementParcModifieField;
            }
            set {
                if ((object.ReferenceEquals(this.numElementParcModifieField, value) != true)) {
                    this.numElementParcModifieField = value;
                    this.RaisePropertyChanged("NumElementParcModifie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string ContactClient {
            get {
                return this.contactClientField;
            }
            set {
                if ((object.ReferenceEquals(this.contactClientField, value) != true)) {
                    this.contactClientField = value;
                    this.RaisePropertyChanged("ContactClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public System.Nullable<int> NbrParticipants {
            get {
                return this.nbrParticipantsField;
            }
            set {
                if ((this.nbrParticipantsField.Equals(value) != true)) {
                    this.nbrParticipantsField = value;
                    this.RaisePropertyChanged("NbrParticipants");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string NumSerieUpsellee {
            get {
                return this.numSerieUpselleeField;
            }
            set {
                if ((object.ReferenceEquals(this.numSerieUpselleeField, value) != true)) {
                    this.numSerieUpselleeField = value;
                    this.RaisePropertyChanged("NumSerieUpsellee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string CodeOpecom {
            get {
                return this.codeOpecomField;
            }
            set {
                if ((object.ReferenceEquals(this.codeOpecomField, value) != true)) {
                    this.codeOpecomField = value;
                    this.RaisePropertyChanged("CodeOpecom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string ReferenceArticlePere {
            get {
                return this.referenceArticlePereField;
            }
            set {
                if ((object.ReferenceEquals(this.referenceArticlePereField, value) != true)) {
                    this.referenceArticlePereField = value;
                    this.RaisePropertyChanged("ReferenceArticlePere");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string TelContactClient {
            get {
                return this.telContactClientField;
            }
            set {
                if ((object.ReferenceEquals(this.telContactClientField, value) != true)) {
                    this.telContactClientField = value;
                    this.RaisePropertyChanged("TelContactClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string DureeEngagement {
            get {
                return this.dureeEngagementField;
            }
            set {
                if ((object.ReferenceEquals(this.dureeEngagementField, value) != true)) {
                    this.dureeEngagementField = value;
                    this.RaisePropertyChanged("DureeEngagement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string MotifRemiseManuelle {
            get {
                return this.motifRemiseManuelleField;
            }
            set {
                if ((object.ReferenceEquals(this.motifRemiseManuelleField, value) != true)) {
                    this.motifRemiseManuelleField = value;
                    this.RaisePropertyChanged("MotifRemiseManuelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string NiveauFonctionnel {
            get {
                return this.niveauFonctionnelField;
            }
            set {
                if ((object.ReferenceEquals(this.niveauFonctionnelField, value) != true)) {
                    this.niveauFonctionnelField = value;
                    this.RaisePropertyChanged("NiveauFonctionnel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string SupportLivraison {
            get {
                return this.supportLivraisonField;
            }
            set {
                if ((object.ReferenceEquals(this.supportLivraisonField, value) != true)) {
                    this.supportLivraisonField = value;
                    this.RaisePropertyChanged("SupportLivraison");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string TypeModification {
            get {
                return this.typeModificationField;
            }
            set {
                if ((object.ReferenceEquals(this.typeModificationField, value) != true)) {
                    this.typeModificationField = value;
                    this.RaisePropertyChanged("TypeModification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string Usage {
            get {
                return this.usageField;
            }
            set {
                if ((object.ReferenceEquals(this.usageField, value) != true)) {
                    this.usageField = value;
                    this.RaisePropertyChanged("Usage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string NumOctaveRevendeur {
            get {
                return this.numOctaveRevendeurField;
            }
            set {
                if ((object.ReferenceEquals(this.numOctaveRevendeurField, value) != true)) {
                    this.numOctaveRevendeurField = value;
                    this.RaisePropertyChanged("NumOctaveRevendeur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string ParcFoncLevel {
            get {
                return this.parcFoncLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.parcFoncLevelField, value) != true)) {
                    this.parcFoncLevelField = value;
                    this.RaisePropertyChanged("ParcFoncLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public string ParcClientOS {
            get {
                return this.parcClientOSField;
            }
            set {
                if ((object.ReferenceEquals(this.parcClientOSField, value) != true)) {
                    this.parcClientOSField = value;
                    this.RaisePropertyChanged("ParcClientOS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public string ParcSSTypo {
            get {
                return this.parcSSTypoField;
            }
            set {
                if ((object.ReferenceEquals(this.parcSSTypoField, value) != true)) {
                    this.parcSSTypoField = value;
                    this.RaisePropertyChanged("ParcSSTypo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public string ParcDiffSupport {
            get {
                return this.parcDiffSupportField;
            }
            set {
                if ((object.ReferenceEquals(this.parcDiffSupportField, value) != true)) {
                    this.parcDiffSupportField = value;
                    this.RaisePropertyChanged("ParcDiffSupport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public string TypeTVA {
            get {
                return this.typeTVAField;
            }
            set {
                if ((object.ReferenceEquals(this.typeTVAField, value) != true)) {
                    this.typeTVAField = value;
                    this.RaisePropertyChanged("TypeTVA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public string ParcUsage {
            get {
                return this.parcUsageField;
            }
            set {
                if ((object.ReferenceEquals(this.parcUsageField, value) != true)) {
                    this.parcUsageField = value;
                    this.RaisePropertyChanged("ParcUsage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TotalETPrice", Order=41)]
        public System.Nullable<decimal> TotalETPrice1 {
            get {
                return this.totalETPrice1Field;
            }
            set {
                if ((this.totalETPrice1Field.Equals(value) != true)) {
                    this.totalETPrice1Field = value;
                    this.RaisePropertyChanged("TotalETPrice1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ParcETPrice", Order=42)]
        public System.Nullable<decimal> ParcETPrice1 {
            get {
                return this.parcETPrice1Field;
            }
            set {
                if ((this.parcETPrice1Field.Equals(value) != true)) {
                    this.parcETPrice1Field = value;
                    this.RaisePropertyChanged("ParcETPrice1");
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="MDevisSI7List", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="MDevisSI7")]
    public partial class MDevisSI7List : System.Collections.Generic.List<MDevisSI7> {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ParcSoldList", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities", ItemName="ParcSold")]
    public partial class ParcSoldList : System.Collections.Generic.List<ParcSold> {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParcSold", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public partial class ParcSold : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string quantitesTranchesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unitesTranchesField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuantitesTranches {
            get {
                return this.quantitesTranchesField;
            }
            set {
                if ((object.ReferenceEquals(this.quantitesTranchesField, value) != true)) {
                    this.quantitesTranchesField = value;
                    this.RaisePropertyChanged("QuantitesTranches");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitesTranches {
            get {
                return this.unitesTranchesField;
            }
            set {
                if ((object.ReferenceEquals(this.unitesTranchesField, value) != true)) {
                    this.unitesTranchesField = value;
                    this.RaisePropertyChanged("UnitesTranches");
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

#pragma warning restore 1591
