namespace GartaTro.SolviVan.MCommerceSoap
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MPiece", Namespace = "http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class MPiece : _BaseCommerce
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategorieFactureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeFactureVenteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SiteVente SiteVenteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateFactureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviseField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MotifAvoirField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActiviteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepartEcheanceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LigneAdresse1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LigneAdresse2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LigneAdresse3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodePostalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VilleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TexteEnteteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextPiedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RaisonSocialeUtilisateurField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomTransporteurField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroSuiviField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SourceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SousTypePieceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float MontantTotalHTField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> MontantTotalTVAField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> MontantTotalTTCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatutFactureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumPieceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModePaiementField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersFactureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersFacture_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersPayeurField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersPayeur_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MDevis DevisField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Devis_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LienPDFFactureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLignesPieces LignesPiecesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeTiersHistoriqueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumCommandeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumBonLivraisonField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumBonTransportField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatutLivraisonField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateExpeditionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FactureAssocieeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdFactureElectroniqueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FactureDematerialiseeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StatutFactureElectronique StatutFactureElectroniqueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateEchanceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategorieFacture
        {
            get
            {
                return this.CategorieFactureField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CategorieFactureField, value) != true))
                {
                    this.CategorieFactureField = value;
                    this.RaisePropertyChanged("CategorieFacture");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeFactureVente
        {
            get
            {
                return this.TypeFactureVenteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TypeFactureVenteField, value) != true))
                {
                    this.TypeFactureVenteField = value;
                    this.RaisePropertyChanged("TypeFactureVente");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public SiteVente SiteVente
        {
            get
            {
                return this.SiteVenteField;
            }
            set
            {
                if ((this.SiteVenteField.Equals(value) != true))
                {
                    this.SiteVenteField = value;
                    this.RaisePropertyChanged("SiteVente");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public System.Nullable<System.DateTime> DateFacture
        {
            get
            {
                return this.DateFactureField;
            }
            set
            {
                if ((this.DateFactureField.Equals(value) != true))
                {
                    this.DateFactureField = value;
                    this.RaisePropertyChanged("DateFacture");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string Reference
        {
            get
            {
                return this.ReferenceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ReferenceField, value) != true))
                {
                    this.ReferenceField = value;
                    this.RaisePropertyChanged("Reference");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string Devise
        {
            get
            {
                return this.DeviseField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DeviseField, value) != true))
                {
                    this.DeviseField = value;
                    this.RaisePropertyChanged("Devise");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public string MotifAvoir
        {
            get
            {
                return this.MotifAvoirField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MotifAvoirField, value) != true))
                {
                    this.MotifAvoirField = value;
                    this.RaisePropertyChanged("MotifAvoir");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string Activite
        {
            get
            {
                return this.ActiviteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ActiviteField, value) != true))
                {
                    this.ActiviteField = value;
                    this.RaisePropertyChanged("Activite");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string DepartEcheance
        {
            get
            {
                return this.DepartEcheanceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DepartEcheanceField, value) != true))
                {
                    this.DepartEcheanceField = value;
                    this.RaisePropertyChanged("DepartEcheance");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public string LigneAdresse1
        {
            get
            {
                return this.LigneAdresse1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.LigneAdresse1Field, value) != true))
                {
                    this.LigneAdresse1Field = value;
                    this.RaisePropertyChanged("LigneAdresse1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public string LigneAdresse2
        {
            get
            {
                return this.LigneAdresse2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.LigneAdresse2Field, value) != true))
                {
                    this.LigneAdresse2Field = value;
                    this.RaisePropertyChanged("LigneAdresse2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public string LigneAdresse3
        {
            get
            {
                return this.LigneAdresse3Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.LigneAdresse3Field, value) != true))
                {
                    this.LigneAdresse3Field = value;
                    this.RaisePropertyChanged("LigneAdresse3");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public string CodePostal
        {
            get
            {
                return this.CodePostalField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodePostalField, value) != true))
                {
                    this.CodePostalField = value;
                    this.RaisePropertyChanged("CodePostal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public string Ville
        {
            get
            {
                return this.VilleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.VilleField, value) != true))
                {
                    this.VilleField = value;
                    this.RaisePropertyChanged("Ville");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public string Pays
        {
            get
            {
                return this.PaysField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PaysField, value) != true))
                {
                    this.PaysField = value;
                    this.RaisePropertyChanged("Pays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public string TexteEntete
        {
            get
            {
                return this.TexteEnteteField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TexteEnteteField, value) != true))
                {
                    this.TexteEnteteField = value;
                    this.RaisePropertyChanged("TexteEntete");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public string TextPied
        {
            get
            {
                return this.TextPiedField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TextPiedField, value) != true))
                {
                    this.TextPiedField = value;
                    this.RaisePropertyChanged("TextPied");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public string RaisonSocialeUtilisateur
        {
            get
            {
                return this.RaisonSocialeUtilisateurField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RaisonSocialeUtilisateurField, value) != true))
                {
                    this.RaisonSocialeUtilisateurField = value;
                    this.RaisePropertyChanged("RaisonSocialeUtilisateur");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public string NomTransporteur
        {
            get
            {
                return this.NomTransporteurField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NomTransporteurField, value) != true))
                {
                    this.NomTransporteurField = value;
                    this.RaisePropertyChanged("NomTransporteur");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public string NumeroSuivi
        {
            get
            {
                return this.NumeroSuiviField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NumeroSuiviField, value) != true))
                {
                    this.NumeroSuiviField = value;
                    this.RaisePropertyChanged("NumeroSuivi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public string Source
        {
            get
            {
                return this.SourceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SourceField, value) != true))
                {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public string SousTypePiece
        {
            get
            {
                return this.SousTypePieceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SousTypePieceField, value) != true))
                {
                    this.SousTypePieceField = value;
                    this.RaisePropertyChanged("SousTypePiece");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public float MontantTotalHT
        {
            get
            {
                return this.MontantTotalHTField;
            }
            set
            {
                if ((this.MontantTotalHTField.Equals(value) != true))
                {
                    this.MontantTotalHTField = value;
                    this.RaisePropertyChanged("MontantTotalHT");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 23)]
        public System.Nullable<float> MontantTotalTVA
        {
            get
            {
                return this.MontantTotalTVAField;
            }
            set
            {
                if ((this.MontantTotalTVAField.Equals(value) != true))
                {
                    this.MontantTotalTVAField = value;
                    this.RaisePropertyChanged("MontantTotalTVA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 24)]
        public System.Nullable<float> MontantTotalTTC
        {
            get
            {
                return this.MontantTotalTTCField;
            }
            set
            {
                if ((this.MontantTotalTTCField.Equals(value) != true))
                {
                    this.MontantTotalTTCField = value;
                    this.RaisePropertyChanged("MontantTotalTTC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 25)]
        public string StatutFacture
        {
            get
            {
                return this.StatutFactureField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StatutFactureField, value) != true))
                {
                    this.StatutFactureField = value;
                    this.RaisePropertyChanged("StatutFacture");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 26)]
        public string NumPiece
        {
            get
            {
                return this.NumPieceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NumPieceField, value) != true))
                {
                    this.NumPieceField = value;
                    this.RaisePropertyChanged("NumPiece");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 27)]
        public string ModePaiement
        {
            get
            {
                return this.ModePaiementField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ModePaiementField, value) != true))
                {
                    this.ModePaiementField = value;
                    this.RaisePropertyChanged("ModePaiement");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 28)]
        public MTiers TiersFacture
        {
            get
            {
                return this.TiersFactureField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TiersFactureField, value) != true))
                {
                    this.TiersFactureField = value;
                    this.RaisePropertyChanged("TiersFacture");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 29)]
        public System.Nullable<long> TiersFacture_PivotId
        {
            get
            {
                return this.TiersFacture_PivotIdField;
            }
            set
            {
                if ((this.TiersFacture_PivotIdField.Equals(value) != true))
                {
                    this.TiersFacture_PivotIdField = value;
                    this.RaisePropertyChanged("TiersFacture_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 30)]
        public MTiers TiersPayeur
        {
            get
            {
                return this.TiersPayeurField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TiersPayeurField, value) != true))
                {
                    this.TiersPayeurField = value;
                    this.RaisePropertyChanged("TiersPayeur");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 31)]
        public System.Nullable<long> TiersPayeur_PivotId
        {
            get
            {
                return this.TiersPayeur_PivotIdField;
            }
            set
            {
                if ((this.TiersPayeur_PivotIdField.Equals(value) != true))
                {
                    this.TiersPayeur_PivotIdField = value;
                    this.RaisePropertyChanged("TiersPayeur_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 32)]
        public MDevis Devis
        {
            get
            {
                return this.DevisField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DevisField, value) != true))
                {
                    this.DevisField = value;
                    this.RaisePropertyChanged("Devis");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 33)]
        public System.Nullable<long> Devis_PivotId
        {
            get
            {
                return this.Devis_PivotIdField;
            }
            set
            {
                if ((this.Devis_PivotIdField.Equals(value) != true))
                {
                    this.Devis_PivotIdField = value;
                    this.RaisePropertyChanged("Devis_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 34)]
        public string LienPDFFacture
        {
            get
            {
                return this.LienPDFFactureField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LienPDFFactureField, value) != true))
                {
                    this.LienPDFFactureField = value;
                    this.RaisePropertyChanged("LienPDFFacture");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 35)]
        public MLignesPieces LignesPieces
        {
            get
            {
                return this.LignesPiecesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LignesPiecesField, value) != true))
                {
                    this.LignesPiecesField = value;
                    this.RaisePropertyChanged("LignesPieces");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 36)]
        public string CodeTiersHistorique
        {
            get
            {
                return this.CodeTiersHistoriqueField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodeTiersHistoriqueField, value) != true))
                {
                    this.CodeTiersHistoriqueField = value;
                    this.RaisePropertyChanged("CodeTiersHistorique");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 37)]
        public string NumCommande
        {
            get
            {
                return this.NumCommandeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NumCommandeField, value) != true))
                {
                    this.NumCommandeField = value;
                    this.RaisePropertyChanged("NumCommande");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 38)]
        public string NumBonLivraison
        {
            get
            {
                return this.NumBonLivraisonField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NumBonLivraisonField, value) != true))
                {
                    this.NumBonLivraisonField = value;
                    this.RaisePropertyChanged("NumBonLivraison");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 39)]
        public string NumBonTransport
        {
            get
            {
                return this.NumBonTransportField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NumBonTransportField, value) != true))
                {
                    this.NumBonTransportField = value;
                    this.RaisePropertyChanged("NumBonTransport");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 40)]
        public string StatutLivraison
        {
            get
            {
                return this.StatutLivraisonField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StatutLivraisonField, value) != true))
                {
                    this.StatutLivraisonField = value;
                    this.RaisePropertyChanged("StatutLivraison");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 41)]
        public System.Nullable<System.DateTime> DateExpedition
        {
            get
            {
                return this.DateExpeditionField;
            }
            set
            {
                if ((this.DateExpeditionField.Equals(value) != true))
                {
                    this.DateExpeditionField = value;
                    this.RaisePropertyChanged("DateExpedition");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 42)]
        public string FactureAssociee
        {
            get
            {
                return this.FactureAssocieeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.FactureAssocieeField, value) != true))
                {
                    this.FactureAssocieeField = value;
                    this.RaisePropertyChanged("FactureAssociee");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 43)]
        public string IdFactureElectronique
        {
            get
            {
                return this.IdFactureElectroniqueField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IdFactureElectroniqueField, value) != true))
                {
                    this.IdFactureElectroniqueField = value;
                    this.RaisePropertyChanged("IdFactureElectronique");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 44)]
        public System.Nullable<bool> FactureDematerialisee
        {
            get
            {
                return this.FactureDematerialiseeField;
            }
            set
            {
                if ((this.FactureDematerialiseeField.Equals(value) != true))
                {
                    this.FactureDematerialiseeField = value;
                    this.RaisePropertyChanged("FactureDematerialisee");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 45)]
        public StatutFactureElectronique StatutFactureElectronique
        {
            get
            {
                return this.StatutFactureElectroniqueField;
            }
            set
            {
                if ((this.StatutFactureElectroniqueField.Equals(value) != true))
                {
                    this.StatutFactureElectroniqueField = value;
                    this.RaisePropertyChanged("StatutFactureElectronique");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 46)]
        public System.Nullable<System.DateTime> DateEchance
        {
            get
            {
                return this.DateEchanceField;
            }
            set
            {
                if ((this.DateEchanceField.Equals(value) != true))
                {
                    this.DateEchanceField = value;
                    this.RaisePropertyChanged("DateEchance");
                }
            }
        }
    }
}
