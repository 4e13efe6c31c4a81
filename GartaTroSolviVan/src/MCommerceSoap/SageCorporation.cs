namespace GartaTro.SolviVan.MCommerceSoap {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MOpportunite", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class MOpportunite : _BaseCommerce {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroOpportuniteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RevenuEstimeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StatutOpportunite StatutField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RaisonStatutOpportunite RaisonStatutField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateFermetureEstimeeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SujetField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FacturationVers FacturationVersField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CycleVente CycleDeVenteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TypeProjet TypeProjetField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EcheanceProjet EcheanceProjetField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateMiseEnPlaceField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionRevendeurField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptifProjetEnjeuxField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BudgetAlloueField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> BudgetClientField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Evaluation EvaluationField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EstimationChargeAvantVenteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDemonstrationField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SourceOpportunite SourceOpportuniteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContratCadreField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SourceRevenuEstimeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RevenuEnCoursRealisationField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RevenuRealiseField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviseField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProbabiliteConclusionField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CampagneSourceField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateAffectationField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers ClientFinalField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ClientFinal_PivotIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers RevendeurField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Revendeur_PivotIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MInterlocuteur InterlocuteurPrincipalField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> InterlocuteurPrincipal_PivotIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLignesOpportunites ProduitsOpportunitesField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MCommerceSoap.MDevisList DevisField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeTiersHistoriqueField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroOpportunite {
            get {
                return this.NumeroOpportuniteField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroOpportuniteField, value) != true)) {
                    this.NumeroOpportuniteField = value;
                    this.RaisePropertyChanged("NumeroOpportunite");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> RevenuEstime {
            get {
                return this.RevenuEstimeField;
            }
            set {
                if ((this.RevenuEstimeField.Equals(value) != true)) {
                    this.RevenuEstimeField = value;
                    this.RaisePropertyChanged("RevenuEstime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public StatutOpportunite Statut {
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public RaisonStatutOpportunite RaisonStatut {
            get {
                return this.RaisonStatutField;
            }
            set {
                if ((this.RaisonStatutField.Equals(value) != true)) {
                    this.RaisonStatutField = value;
                    this.RaisePropertyChanged("RaisonStatut");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<System.DateTime> DateFermetureEstimee {
            get {
                return this.DateFermetureEstimeeField;
            }
            set {
                if ((this.DateFermetureEstimeeField.Equals(value) != true)) {
                    this.DateFermetureEstimeeField = value;
                    this.RaisePropertyChanged("DateFermetureEstimee");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Sujet {
            get {
                return this.SujetField;
            }
            set {
                if ((object.ReferenceEquals(this.SujetField, value) != true)) {
                    this.SujetField = value;
                    this.RaisePropertyChanged("Sujet");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public FacturationVers FacturationVers {
            get {
                return this.FacturationVersField;
            }
            set {
                if ((this.FacturationVersField.Equals(value) != true)) {
                    this.FacturationVersField = value;
                    this.RaisePropertyChanged("FacturationVers");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public CycleVente CycleDeVente {
            get {
                return this.CycleDeVenteField;
            }
            set {
                if ((this.CycleDeVenteField.Equals(value) != true)) {
                    this.CycleDeVenteField = value;
                    this.RaisePropertyChanged("CycleDeVente");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public TypeProjet TypeProjet {
            get {
                return this.TypeProjetField;
            }
            set {
                if ((this.TypeProjetField.Equals(value) != true)) {
                    this.TypeProjetField = value;
                    this.RaisePropertyChanged("TypeProjet");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public EcheanceProjet EcheanceProjet {
            get {
                return this.EcheanceProjetField;
            }
            set {
                if ((this.EcheanceProjetField.Equals(value) != true)) {
                    this.EcheanceProjetField = value;
                    this.RaisePropertyChanged("EcheanceProjet");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<System.DateTime> DateMiseEnPlace {
            get {
                return this.DateMiseEnPlaceField;
            }
            set {
                if ((this.DateMiseEnPlaceField.Equals(value) != true)) {
                    this.DateMiseEnPlaceField = value;
                    this.RaisePropertyChanged("DateMiseEnPlace");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string DescriptionRevendeur {
            get {
                return this.DescriptionRevendeurField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionRevendeurField, value) != true)) {
                    this.DescriptionRevendeurField = value;
                    this.RaisePropertyChanged("DescriptionRevendeur");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string DescriptifProjetEnjeux {
            get {
                return this.DescriptifProjetEnjeuxField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptifProjetEnjeuxField, value) != true)) {
                    this.DescriptifProjetEnjeuxField = value;
                    this.RaisePropertyChanged("DescriptifProjetEnjeux");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<bool> BudgetAlloue {
            get {
                return this.BudgetAlloueField;
            }
            set {
                if ((this.BudgetAlloueField.Equals(value) != true)) {
                    this.BudgetAlloueField = value;
                    this.RaisePropertyChanged("BudgetAlloue");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<double> BudgetClient {
            get {
                return this.BudgetClientField;
            }
            set {
                if ((this.BudgetClientField.Equals(value) != true)) {
                    this.BudgetClientField = value;
                    this.RaisePropertyChanged("BudgetClient");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public Evaluation Evaluation {
            get {
                return this.EvaluationField;
            }
            set {
                if ((this.EvaluationField.Equals(value) != true)) {
                    this.EvaluationField = value;
                    this.RaisePropertyChanged("Evaluation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string EstimationChargeAvantVente {
            get {
                return this.EstimationChargeAvantVenteField;
            }
            set {
                if ((object.ReferenceEquals(this.EstimationChargeAvantVenteField, value) != true)) {
                    this.EstimationChargeAvantVenteField = value;
                    this.RaisePropertyChanged("EstimationChargeAvantVente");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<System.DateTime> DateDemonstration {
            get {
                return this.DateDemonstrationField;
            }
            set {
                if ((this.DateDemonstrationField.Equals(value) != true)) {
                    this.DateDemonstrationField = value;
                    this.RaisePropertyChanged("DateDemonstration");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public SourceOpportunite SourceOpportunite {
            get {
                return this.SourceOpportuniteField;
            }
            set {
                if ((this.SourceOpportuniteField.Equals(value) != true)) {
                    this.SourceOpportuniteField = value;
                    this.RaisePropertyChanged("SourceOpportunite");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string ContratCadre {
            get {
                return this.ContratCadreField;
            }
            set {
                if ((object.ReferenceEquals(this.ContratCadreField, value) != true)) {
                    this.ContratCadreField = value;
                    this.RaisePropertyChanged("ContratCadre");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.Nullable<bool> SourceRevenuEstime {
            get {
                return this.SourceRevenuEstimeField;
            }
            set {
                if ((this.SourceRevenuEstimeField.Equals(value) != true)) {
                    this.SourceRevenuEstimeField = value;
                    this.RaisePropertyChanged("SourceRevenuEstime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public System.Nullable<double> RevenuEnCoursRealisation {
            get {
                return this.RevenuEnCoursRealisationField;
            }
            set {
                if ((this.RevenuEnCoursRealisationField.Equals(value) != true)) {
                    this.RevenuEnCoursRealisationField = value;
                    this.RaisePropertyChanged("RevenuEnCoursRealisation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public System.Nullable<double> RevenuRealise {
            get {
                return this.RevenuRealiseField;
            }
            set {
                if ((this.RevenuRealiseField.Equals(value) != true)) {
                    this.RevenuRealiseField = value;
                    this.RaisePropertyChanged("RevenuRealise");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string Devise {
            get {
                return this.DeviseField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviseField, value) != true)) {
                    this.DeviseField = value;
                    this.RaisePropertyChanged("Devise");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string ProbabiliteConclusion {
            get {
                return this.ProbabiliteConclusionField;
            }
            set {
                if ((object.ReferenceEquals(this.ProbabiliteConclusionField, value) != true)) {
                    this.ProbabiliteConclusionField = value;
                    this.RaisePropertyChanged("ProbabiliteConclusion");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string CampagneSource {
            get {
                return this.CampagneSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.CampagneSourceField, value) != true)) {
                    this.CampagneSourceField = value;
                    this.RaisePropertyChanged("CampagneSource");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public System.Nullable<System.DateTime> DateAffectation {
            get {
                return this.DateAffectationField;
            }
            set {
                if ((this.DateAffectationField.Equals(value) != true)) {
                    this.DateAffectationField = value;
                    this.RaisePropertyChanged("DateAffectation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public MTiers ClientFinal {
            get {
                return this.ClientFinalField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientFinalField, value) != true)) {
                    this.ClientFinalField = value;
                    this.RaisePropertyChanged("ClientFinal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public long ClientFinal_PivotId {
            get {
                return this.ClientFinal_PivotIdField;
            }
            set {
                if ((this.ClientFinal_PivotIdField.Equals(value) != true)) {
                    this.ClientFinal_PivotIdField = value;
                    this.RaisePropertyChanged("ClientFinal_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public MInterlocuteur InterlocuteurPrincipal {
            get {
                return this.InterlocuteurPrincipalField;
            }
            set {
                if ((object.ReferenceEquals(this.InterlocuteurPrincipalField, value) != true)) {
                    this.InterlocuteurPrincipalField = value;
                    this.RaisePropertyChanged("InterlocuteurPrincipal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public System.Nullable<long> InterlocuteurPrincipal_PivotId {
            get {
                return this.InterlocuteurPrincipal_PivotIdField;
            }
            set {
                if ((this.InterlocuteurPrincipal_PivotIdField.Equals(value) != true)) {
                    this.InterlocuteurPrincipal_PivotIdField = value;
                    this.RaisePropertyChanged("InterlocuteurPrincipal_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public MLignesOpportunites ProduitsOpportunites {
            get {
                return this.ProduitsOpportunitesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProduitsOpportunitesField, value) != true)) {
                    this.ProduitsOpportunitesField = value;
                    this.RaisePropertyChanged("ProduitsOpportunites");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public MCommerceSoap.MDevisList Devis {
            get {
                return this.DevisField;
            }
            set {
                if ((object.ReferenceEquals(this.DevisField, value) != true)) {
                    this.DevisField = value;
                    this.RaisePropertyChanged("Devis");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MLigneOpportunite", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class MLigneOpportunite : _BaseCommerce {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MProduit ProduitField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long Produit_PivotIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantiteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RevenuEstimeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviseField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MCommerceSoap.MOpportunite OpportuniteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Opportunite_PivotIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MProduit Produit {
            get {
                return this.ProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.ProduitField, value) != true)) {
                    this.ProduitField = value;
                    this.RaisePropertyChanged("Produit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Produit_PivotId {
            get {
                return this.Produit_PivotIdField;
            }
            set {
                if ((this.Produit_PivotIdField.Equals(value) != true)) {
                    this.Produit_PivotIdField = value;
                    this.RaisePropertyChanged("Produit_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> RevenuEstime {
            get {
                return this.RevenuEstimeField;
            }
            set {
                if ((this.RevenuEstimeField.Equals(value) != true)) {
                    this.RevenuEstimeField = value;
                    this.RaisePropertyChanged("RevenuEstime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Devise {
            get {
                return this.DeviseField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviseField, value) != true)) {
                    this.DeviseField = value;
                    this.RaisePropertyChanged("Devise");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public MCommerceSoap.MOpportunite Opportunite {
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MLignePiece", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class MLignePiece : _BaseCommerce {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DesignationField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float QuantiteFactureeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniteVenteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float PrixBrutField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float PrixOrigineField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> ValeurRemiseFrais1Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> ValeurRemiseFrais2Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> ValeurRemiseFrais3Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> ValeurRemiseFrais4Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroFactureField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TexteLigneField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationCommercialeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDebutPeriodeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateFinPeriodeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdLigneField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RaisonSocialeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodePostalField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NombrePointsField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroVersionField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeQuantiteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroSerieField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers ClientUtilisateurField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ClientUtilisateur_PivotIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MCommerceSoap.MPiece PieceField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Piece_PivotIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Article {
            get {
                return this.ArticleField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleField, value) != true)) {
                    this.ArticleField = value;
                    this.RaisePropertyChanged("Article");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Designation {
            get {
                return this.DesignationField;
            }
            set {
                if ((object.ReferenceEquals(this.DesignationField, value) != true)) {
                    this.DesignationField = value;
                    this.RaisePropertyChanged("Designation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float QuantiteFacturee {
            get {
                return this.QuantiteFactureeField;
            }
            set {
                if ((this.QuantiteFactureeField.Equals(value) != true)) {
                    this.QuantiteFactureeField = value;
                    this.RaisePropertyChanged("QuantiteFacturee");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniteVente {
            get {
                return this.UniteVenteField;
            }
            set {
                if ((object.ReferenceEquals(this.UniteVenteField, value) != true)) {
                    this.UniteVenteField = value;
                    this.RaisePropertyChanged("UniteVente");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public float PrixBrut {
            get {
                return this.PrixBrutField;
            }
            set {
                if ((this.PrixBrutField.Equals(value) != true)) {
                    this.PrixBrutField = value;
                    this.RaisePropertyChanged("PrixBrut");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public float PrixOrigine {
            get {
                return this.PrixOrigineField;
            }
            set {
                if ((this.PrixOrigineField.Equals(value) != true)) {
                    this.PrixOrigineField = value;
                    this.RaisePropertyChanged("PrixOrigine");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<float> ValeurRemiseFrais1 {
            get {
                return this.ValeurRemiseFrais1Field;
            }
            set {
                if ((this.ValeurRemiseFrais1Field.Equals(value) != true)) {
                    this.ValeurRemiseFrais1Field = value;
                    this.RaisePropertyChanged("ValeurRemiseFrais1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<float> ValeurRemiseFrais2 {
            get {
                return this.ValeurRemiseFrais2Field;
            }
            set {
                if ((this.ValeurRemiseFrais2Field.Equals(value) != true)) {
                    this.ValeurRemiseFrais2Field = value;
                    this.RaisePropertyChanged("ValeurRemiseFrais2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<float> ValeurRemiseFrais3 {
            get {
                return this.ValeurRemiseFrais3Field;
            }
            set {
                if ((this.ValeurRemiseFrais3Field.Equals(value) != true)) {
                    this.ValeurRemiseFrais3Field = value;
                    this.RaisePropertyChanged("ValeurRemiseFrais3");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<float> ValeurRemiseFrais4 {
            get {
                return this.ValeurRemiseFrais4Field;
            }
            set {
                if ((this.ValeurRemiseFrais4Field.Equals(value) != true)) {
                    this.ValeurRemiseFrais4Field = value;
                    this.RaisePropertyChanged("ValeurRemiseFrais4");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string NumeroFacture {
            get {
                return this.NumeroFactureField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroFactureField, value) != true)) {
                    this.NumeroFactureField = value;
                    this.RaisePropertyChanged("NumeroFacture");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string TexteLigne {
            get {
                return this.TexteLigneField;
            }
            set {
                if ((object.ReferenceEquals(this.TexteLigneField, value) != true)) {
                    this.TexteLigneField = value;
                    this.RaisePropertyChanged("TexteLigne");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string OperationCommerciale {
            get {
                return this.OperationCommercialeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationCommercialeField, value) != true)) {
                    this.OperationCommercialeField = value;
                    this.RaisePropertyChanged("OperationCommerciale");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<System.DateTime> DateDebutPeriode {
            get {
                return this.DateDebutPeriodeField;
            }
            set {
                if ((this.DateDebutPeriodeField.Equals(value) != true)) {
                    this.DateDebutPeriodeField = value;
                    this.RaisePropertyChanged("DateDebutPeriode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<System.DateTime> DateFinPeriode {
            get {
                return this.DateFinPeriodeField;
            }
            set {
                if ((this.DateFinPeriodeField.Equals(value) != true)) {
                    this.DateFinPeriodeField = value;
                    this.RaisePropertyChanged("DateFinPeriode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string IdLigne {
            get {
                return this.IdLigneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdLigneField, value) != true)) {
                    this.IdLigneField = value;
                    this.RaisePropertyChanged("IdLigne");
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
        public string CodePostal {
            get {
                return this.CodePostalField;
            }
            set {
                if ((object.ReferenceEquals(this.CodePostalField, value) != true)) {
                    this.CodePostalField = value;
                    this.RaisePropertyChanged("CodePostal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public long NombrePoints {
            get {
                return this.NombrePointsField;
            }
            set {
                if ((this.NombrePointsField.Equals(value) != true)) {
                    this.NombrePointsField = value;
                    this.RaisePropertyChanged("NombrePoints");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string NumeroVersion {
            get {
                return this.NumeroVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroVersionField, value) != true)) {
                    this.NumeroVersionField = value;
                    this.RaisePropertyChanged("NumeroVersion");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string TypeQuantite {
            get {
                return this.TypeQuantiteField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeQuantiteField, value) != true)) {
                    this.TypeQuantiteField = value;
                    this.RaisePropertyChanged("TypeQuantite");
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
        public MTiers ClientUtilisateur {
            get {
                return this.ClientUtilisateurField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientUtilisateurField, value) != true)) {
                    this.ClientUtilisateurField = value;
                    this.RaisePropertyChanged("ClientUtilisateur");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public System.Nullable<long> ClientUtilisateur_PivotId {
            get {
                return this.ClientUtilisateur_PivotIdField;
            }
            set {
                if ((this.ClientUtilisateur_PivotIdField.Equals(value) != true)) {
                    this.ClientUtilisateur_PivotIdField = value;
                    this.RaisePropertyChanged("ClientUtilisateur_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public MCommerceSoap.MPiece Piece {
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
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
    }
}
