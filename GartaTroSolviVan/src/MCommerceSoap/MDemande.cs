namespace GartaTro.SolviVan.MCommerceSoap {
    using System.Runtime.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MDemande", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public class MDemande : _BaseCommerce {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SousTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDemandeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StatutDemande StatutField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SousStatutDemande SousStatutField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitreField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OrigineDemande OrigineDemandeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroAppelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeveriteDemandeClient SeveriteClientField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeveriteDemandeSage SeveriteSageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NiveauDifficulteDemandePartenaire NiveauDifficultePartenaireField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NiveauDifficulteDemandeSage NiveauDifficulteSageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DatePriseEnChargeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateEcheanceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResponsableField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnvoiMailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BugReproduitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroBugEvolField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LienKBexterneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceExterneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroSerieField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionTechniqueLivreField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionInstalleeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NiveauFonctionnelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BaseDeDonneesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OSClientField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OSServeurField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatchPriveField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuantiteJetonsCreditsVendueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniteJetonsCreditsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoldeJetonsCreditsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RepriseIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateSolutionApporteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateBugReproduitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateAttenteInfoClientField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateRepriseDemandeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CompteurDureeResolutionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CompteurDureePriseEnChargeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AvancementSLA AvancementSLAResolutionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AvancementSLA AvancementSLAPriseEnChargeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SLAResolutionParcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SLAPriseEnChargeParcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> NbCreditADecompterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ISISNumeroDossierField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PrioriteDemande PrioriteDemandeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Tiers_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersFinalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersFinal_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MInterlocuteur InterlocuteurField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Interlocuteur_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLigneParc LigneParcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> LigneParc_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLigneParc LigneParcContratField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> LigneParcContrat_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLigneParc LigneParcDecompteCreditField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> LigneParcDecompteCredit_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MPiece PieceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Piece_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MSession SessionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Session_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MSuiviConsommations SuiviConsommationsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> SuiviConsommation_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MActivites ActivitesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeTiersHistoriqueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateClotureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroZendeskField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate {
            get {
                return this.CreatedDateField;
            }
            set {
                if ((this.CreatedDateField.Equals(value) != true)) {
                    this.CreatedDateField = value;
                    this.RaisePropertyChanged("CreatedDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeField, value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string SousType {
            get {
                return this.SousTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.SousTypeField, value) != true)) {
                    this.SousTypeField = value;
                    this.RaisePropertyChanged("SousType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string NumeroDemande {
            get {
                return this.NumeroDemandeField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDemandeField, value) != true)) {
                    this.NumeroDemandeField = value;
                    this.RaisePropertyChanged("NumeroDemande");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public StatutDemande Statut {
            get {
                return this.StatutField;
            }
            set {
                if ((this.StatutField.Equals(value) != true)) {
                    this.StatutField = value;
                    this.RaisePropertyChanged("Statut");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public SousStatutDemande SousStatut {
            get {
                return this.SousStatutField;
            }
            set {
                if ((this.SousStatutField.Equals(value) != true)) {
                    this.SousStatutField = value;
                    this.RaisePropertyChanged("SousStatut");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Titre {
            get {
                return this.TitreField;
            }
            set {
                if ((object.ReferenceEquals(this.TitreField, value) != true)) {
                    this.TitreField = value;
                    this.RaisePropertyChanged("Titre");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public OrigineDemande OrigineDemande {
            get {
                return this.OrigineDemandeField;
            }
            set {
                if ((this.OrigineDemandeField.Equals(value) != true)) {
                    this.OrigineDemandeField = value;
                    this.RaisePropertyChanged("OrigineDemande");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string NumeroAppel {
            get {
                return this.NumeroAppelField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroAppelField, value) != true)) {
                    this.NumeroAppelField = value;
                    this.RaisePropertyChanged("NumeroAppel");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public SeveriteDemandeClient SeveriteClient {
            get {
                return this.SeveriteClientField;
            }
            set {
                if ((this.SeveriteClientField.Equals(value) != true)) {
                    this.SeveriteClientField = value;
                    this.RaisePropertyChanged("SeveriteClient");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public SeveriteDemandeSage SeveriteSage {
            get {
                return this.SeveriteSageField;
            }
            set {
                if ((this.SeveriteSageField.Equals(value) != true)) {
                    this.SeveriteSageField = value;
                    this.RaisePropertyChanged("SeveriteSage");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public NiveauDifficulteDemandePartenaire NiveauDifficultePartenaire {
            get {
                return this.NiveauDifficultePartenaireField;
            }
            set {
                if ((this.NiveauDifficultePartenaireField.Equals(value) != true)) {
                    this.NiveauDifficultePartenaireField = value;
                    this.RaisePropertyChanged("NiveauDifficultePartenaire");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public NiveauDifficulteDemandeSage NiveauDifficulteSage {
            get {
                return this.NiveauDifficulteSageField;
            }
            set {
                if ((this.NiveauDifficulteSageField.Equals(value) != true)) {
                    this.NiveauDifficulteSageField = value;
                    this.RaisePropertyChanged("NiveauDifficulteSage");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<System.DateTime> DatePriseEnCharge {
            get {
                return this.DatePriseEnChargeField;
            }
            set {
                if ((this.DatePriseEnChargeField.Equals(value) != true)) {
                    this.DatePriseEnChargeField = value;
                    this.RaisePropertyChanged("DatePriseEnCharge");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<System.DateTime> DateEcheance {
            get {
                return this.DateEcheanceField;
            }
            set {
                if ((this.DateEcheanceField.Equals(value) != true)) {
                    this.DateEcheanceField = value;
                    this.RaisePropertyChanged("DateEcheance");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Responsable {
            get {
                return this.ResponsableField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponsableField, value) != true)) {
                    this.ResponsableField = value;
                    this.RaisePropertyChanged("Responsable");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<bool> EnvoiMail {
            get {
                return this.EnvoiMailField;
            }
            set {
                if ((this.EnvoiMailField.Equals(value) != true)) {
                    this.EnvoiMailField = value;
                    this.RaisePropertyChanged("EnvoiMail");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<bool> BugReproduit {
            get {
                return this.BugReproduitField;
            }
            set {
                if ((this.BugReproduitField.Equals(value) != true)) {
                    this.BugReproduitField = value;
                    this.RaisePropertyChanged("BugReproduit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string NumeroBugEvol {
            get {
                return this.NumeroBugEvolField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroBugEvolField, value) != true)) {
                    this.NumeroBugEvolField = value;
                    this.RaisePropertyChanged("NumeroBugEvol");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string LienKBexterne {
            get {
                return this.LienKBexterneField;
            }
            set {
                if ((object.ReferenceEquals(this.LienKBexterneField, value) != true)) {
                    this.LienKBexterneField = value;
                    this.RaisePropertyChanged("LienKBexterne");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string ReferenceExterne {
            get {
                return this.ReferenceExterneField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceExterneField, value) != true)) {
                    this.ReferenceExterneField = value;
                    this.RaisePropertyChanged("ReferenceExterne");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string NumeroSerie {
            get {
                return this.NumeroSerieField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroSerieField, value) != true)) {
                    this.NumeroSerieField = value;
                    this.RaisePropertyChanged("NumeroSerie");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string VersionTechniqueLivre {
            get {
                return this.VersionTechniqueLivreField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionTechniqueLivreField, value) != true)) {
                    this.VersionTechniqueLivreField = value;
                    this.RaisePropertyChanged("VersionTechniqueLivre");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string VersionInstallee {
            get {
                return this.VersionInstalleeField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionInstalleeField, value) != true)) {
                    this.VersionInstalleeField = value;
                    this.RaisePropertyChanged("VersionInstallee");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string NiveauFonctionnel {
            get {
                return this.NiveauFonctionnelField;
            }
            set {
                if ((object.ReferenceEquals(this.NiveauFonctionnelField, value) != true)) {
                    this.NiveauFonctionnelField = value;
                    this.RaisePropertyChanged("NiveauFonctionnel");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string Edition {
            get {
                return this.EditionField;
            }
            set {
                if ((object.ReferenceEquals(this.EditionField, value) != true)) {
                    this.EditionField = value;
                    this.RaisePropertyChanged("Edition");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string BaseDeDonnees {
            get {
                return this.BaseDeDonneesField;
            }
            set {
                if ((object.ReferenceEquals(this.BaseDeDonneesField, value) != true)) {
                    this.BaseDeDonneesField = value;
                    this.RaisePropertyChanged("BaseDeDonnees");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string OSClient {
            get {
                return this.OSClientField;
            }
            set {
                if ((object.ReferenceEquals(this.OSClientField, value) != true)) {
                    this.OSClientField = value;
                    this.RaisePropertyChanged("OSClient");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string OSServeur {
            get {
                return this.OSServeurField;
            }
            set {
                if ((object.ReferenceEquals(this.OSServeurField, value) != true)) {
                    this.OSServeurField = value;
                    this.RaisePropertyChanged("OSServeur");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string PatchPrive {
            get {
                return this.PatchPriveField;
            }
            set {
                if ((object.ReferenceEquals(this.PatchPriveField, value) != true)) {
                    this.PatchPriveField = value;
                    this.RaisePropertyChanged("PatchPrive");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string Usage {
            get {
                return this.UsageField;
            }
            set {
                if ((object.ReferenceEquals(this.UsageField, value) != true)) {
                    this.UsageField = value;
                    this.RaisePropertyChanged("Usage");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string QuantiteJetonsCreditsVendue {
            get {
                return this.QuantiteJetonsCreditsVendueField;
            }
            set {
                if ((object.ReferenceEquals(this.QuantiteJetonsCreditsVendueField, value) != true)) {
                    this.QuantiteJetonsCreditsVendueField = value;
                    this.RaisePropertyChanged("QuantiteJetonsCreditsVendue");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string UniteJetonsCredits {
            get {
                return this.UniteJetonsCreditsField;
            }
            set {
                if ((object.ReferenceEquals(this.UniteJetonsCreditsField, value) != true)) {
                    this.UniteJetonsCreditsField = value;
                    this.RaisePropertyChanged("UniteJetonsCredits");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string SoldeJetonsCredits {
            get {
                return this.SoldeJetonsCreditsField;
            }
            set {
                if ((object.ReferenceEquals(this.SoldeJetonsCreditsField, value) != true)) {
                    this.SoldeJetonsCreditsField = value;
                    this.RaisePropertyChanged("SoldeJetonsCredits");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public string RepriseId {
            get {
                return this.RepriseIdField;
            }
            set {
                if ((object.ReferenceEquals(this.RepriseIdField, value) != true)) {
                    this.RepriseIdField = value;
                    this.RaisePropertyChanged("RepriseId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public System.Nullable<System.DateTime> DateSolutionApporte {
            get {
                return this.DateSolutionApporteField;
            }
            set {
                if ((this.DateSolutionApporteField.Equals(value) != true)) {
                    this.DateSolutionApporteField = value;
                    this.RaisePropertyChanged("DateSolutionApporte");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public System.Nullable<System.DateTime> DateBugReproduit {
            get {
                return this.DateBugReproduitField;
            }
            set {
                if ((this.DateBugReproduitField.Equals(value) != true)) {
                    this.DateBugReproduitField = value;
                    this.RaisePropertyChanged("DateBugReproduit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public System.Nullable<System.DateTime> DateAttenteInfoClient {
            get {
                return this.DateAttenteInfoClientField;
            }
            set {
                if ((this.DateAttenteInfoClientField.Equals(value) != true)) {
                    this.DateAttenteInfoClientField = value;
                    this.RaisePropertyChanged("DateAttenteInfoClient");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public System.Nullable<System.DateTime> DateRepriseDemande {
            get {
                return this.DateRepriseDemandeField;
            }
            set {
                if ((this.DateRepriseDemandeField.Equals(value) != true)) {
                    this.DateRepriseDemandeField = value;
                    this.RaisePropertyChanged("DateRepriseDemande");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public System.Nullable<int> CompteurDureeResolution {
            get {
                return this.CompteurDureeResolutionField;
            }
            set {
                if ((this.CompteurDureeResolutionField.Equals(value) != true)) {
                    this.CompteurDureeResolutionField = value;
                    this.RaisePropertyChanged("CompteurDureeResolution");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public System.Nullable<int> CompteurDureePriseEnCharge {
            get {
                return this.CompteurDureePriseEnChargeField;
            }
            set {
                if ((this.CompteurDureePriseEnChargeField.Equals(value) != true)) {
                    this.CompteurDureePriseEnChargeField = value;
                    this.RaisePropertyChanged("CompteurDureePriseEnCharge");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public AvancementSLA AvancementSLAResolution {
            get {
                return this.AvancementSLAResolutionField;
            }
            set {
                if ((this.AvancementSLAResolutionField.Equals(value) != true)) {
                    this.AvancementSLAResolutionField = value;
                    this.RaisePropertyChanged("AvancementSLAResolution");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public AvancementSLA AvancementSLAPriseEnCharge {
            get {
                return this.AvancementSLAPriseEnChargeField;
            }
            set {
                if ((this.AvancementSLAPriseEnChargeField.Equals(value) != true)) {
                    this.AvancementSLAPriseEnChargeField = value;
                    this.RaisePropertyChanged("AvancementSLAPriseEnCharge");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public System.Nullable<int> SLAResolutionParc {
            get {
                return this.SLAResolutionParcField;
            }
            set {
                if ((this.SLAResolutionParcField.Equals(value) != true)) {
                    this.SLAResolutionParcField = value;
                    this.RaisePropertyChanged("SLAResolutionParc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public System.Nullable<int> SLAPriseEnChargeParc {
            get {
                return this.SLAPriseEnChargeParcField;
            }
            set {
                if ((this.SLAPriseEnChargeParcField.Equals(value) != true)) {
                    this.SLAPriseEnChargeParcField = value;
                    this.RaisePropertyChanged("SLAPriseEnChargeParc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public System.Nullable<float> NbCreditADecompter {
            get {
                return this.NbCreditADecompterField;
            }
            set {
                if ((this.NbCreditADecompterField.Equals(value) != true)) {
                    this.NbCreditADecompterField = value;
                    this.RaisePropertyChanged("NbCreditADecompter");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public string ISISNumeroDossier {
            get {
                return this.ISISNumeroDossierField;
            }
            set {
                if ((object.ReferenceEquals(this.ISISNumeroDossierField, value) != true)) {
                    this.ISISNumeroDossierField = value;
                    this.RaisePropertyChanged("ISISNumeroDossier");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=49)]
        public PrioriteDemande PrioriteDemande {
            get {
                return this.PrioriteDemandeField;
            }
            set {
                if ((this.PrioriteDemandeField.Equals(value) != true)) {
                    this.PrioriteDemandeField = value;
                    this.RaisePropertyChanged("PrioriteDemande");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=50)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=51)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=52)]
        public MTiers TiersFinal {
            get {
                return this.TiersFinalField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersFinalField, value) != true)) {
                    this.TiersFinalField = value;
                    this.RaisePropertyChanged("TiersFinal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=53)]
        public System.Nullable<long> TiersFinal_PivotId {
            get {
                return this.TiersFinal_PivotIdField;
            }
            set {
                if ((this.TiersFinal_PivotIdField.Equals(value) != true)) {
                    this.TiersFinal_PivotIdField = value;
                    this.RaisePropertyChanged("TiersFinal_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=54)]
        public MInterlocuteur Interlocuteur {
            get {
                return this.InterlocuteurField;
            }
            set {
                if ((object.ReferenceEquals(this.InterlocuteurField, value) != true)) {
                    this.InterlocuteurField = value;
                    this.RaisePropertyChanged("Interlocuteur");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=55)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=56)]
        public MLigneParc LigneParc {
            get {
                return this.LigneParcField;
            }
            set {
                if ((object.ReferenceEquals(this.LigneParcField, value) != true)) {
                    this.LigneParcField = value;
                    this.RaisePropertyChanged("LigneParc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=57)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=58)]
        public MLigneParc LigneParcContrat {
            get {
                return this.LigneParcContratField;
            }
            set {
                if ((object.ReferenceEquals(this.LigneParcContratField, value) != true)) {
                    this.LigneParcContratField = value;
                    this.RaisePropertyChanged("LigneParcContrat");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=59)]
        public System.Nullable<long> LigneParcContrat_PivotId {
            get {
                return this.LigneParcContrat_PivotIdField;
            }
            set {
                if ((this.LigneParcContrat_PivotIdField.Equals(value) != true)) {
                    this.LigneParcContrat_PivotIdField = value;
                    this.RaisePropertyChanged("LigneParcContrat_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=60)]
        public MLigneParc LigneParcDecompteCredit {
            get {
                return this.LigneParcDecompteCreditField;
            }
            set {
                if ((object.ReferenceEquals(this.LigneParcDecompteCreditField, value) != true)) {
                    this.LigneParcDecompteCreditField = value;
                    this.RaisePropertyChanged("LigneParcDecompteCredit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=61)]
        public System.Nullable<long> LigneParcDecompteCredit_PivotId {
            get {
                return this.LigneParcDecompteCredit_PivotIdField;
            }
            set {
                if ((this.LigneParcDecompteCredit_PivotIdField.Equals(value) != true)) {
                    this.LigneParcDecompteCredit_PivotIdField = value;
                    this.RaisePropertyChanged("LigneParcDecompteCredit_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=62)]
        public MPiece Piece {
            get {
                return this.PieceField;
            }
            set {
                if ((object.ReferenceEquals(this.PieceField, value) != true)) {
                    this.PieceField = value;
                    this.RaisePropertyChanged("Piece");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=63)]
        public System.Nullable<long> Piece_PivotId {
            get {
                return this.Piece_PivotIdField;
            }
            set {
                if ((this.Piece_PivotIdField.Equals(value) != true)) {
                    this.Piece_PivotIdField = value;
                    this.RaisePropertyChanged("Piece_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=64)]
        public MSession Session {
            get {
                return this.SessionField;
            }
            set {
                if ((object.ReferenceEquals(this.SessionField, value) != true)) {
                    this.SessionField = value;
                    this.RaisePropertyChanged("Session");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=65)]
        public System.Nullable<long> Session_PivotId {
            get {
                return this.Session_PivotIdField;
            }
            set {
                if ((this.Session_PivotIdField.Equals(value) != true)) {
                    this.Session_PivotIdField = value;
                    this.RaisePropertyChanged("Session_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=66)]
        public MSuiviConsommations SuiviConsommations {
            get {
                return this.SuiviConsommationsField;
            }
            set {
                if ((object.ReferenceEquals(this.SuiviConsommationsField, value) != true)) {
                    this.SuiviConsommationsField = value;
                    this.RaisePropertyChanged("SuiviConsommations");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=67)]
        public System.Nullable<long> SuiviConsommation_PivotId {
            get {
                return this.SuiviConsommation_PivotIdField;
            }
            set {
                if ((this.SuiviConsommation_PivotIdField.Equals(value) != true)) {
                    this.SuiviConsommation_PivotIdField = value;
                    this.RaisePropertyChanged("SuiviConsommation_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=68)]
        public MActivites Activites {
            get {
                return this.ActivitesField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivitesField, value) != true)) {
                    this.ActivitesField = value;
                    this.RaisePropertyChanged("Activites");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=69)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=70)]
        public System.Nullable<System.DateTime> DateCloture {
            get {
                return this.DateClotureField;
            }
            set {
                if ((this.DateClotureField.Equals(value) != true)) {
                    this.DateClotureField = value;
                    this.RaisePropertyChanged("DateCloture");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=71)]
        public string NumeroZendesk {
            get {
                return this.NumeroZendeskField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroZendeskField, value) != true)) {
                    this.NumeroZendeskField = value;
                    this.RaisePropertyChanged("NumeroZendesk");
                }
            }
        }
    }
}
