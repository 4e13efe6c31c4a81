/*
 * Carries one customer's subscribed service as a WCF data contract: token quantity, unit and
 * balance, access and service level, renewal and notice rules, exclusion from renewal, support
 * response times and an administrator e-mail. Every public property wraps a private field. Its
 * setter stores a value only when it differs from the current one, then calls RaisePropertyChanged
 * so that PropertyChanged subscribers hear about it synchronously. DataContractSerializer writes
 * and reads the DataMember properties in their Order. ExtensionData holds any incoming elements
 * this contract does not know, so a read-modify-write cycle sends them back unchanged. Nothing
 * checks that paired values, such as a duration and its unit, agree.
 */
namespace GartaTro.SolviVan.MTiersSoap
{


    /// <summary>
    /// Classe représentant un service des Plans Paysage (Paysage, Module de communication, Service, OAO, 
    /// Objet Technique et Marque Blanche
    /// </summary>
    [global::System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "ParcService", Namespace = "http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public class ParcService : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Backs ExtensionData. NonSerialized keeps it out of formatter-based [Serializable]
        /// copies, so unknown elements survive only the DataContractSerializer path; after a binary
        /// round-trip this field is null.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// OptionalField on each backing field lets the formatter-based path read a stream that
        /// lacks the field, leaving its default: 0 for ints, false for bools, and null for strings
        /// and for AnomalieReabonnementField.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantiteJetonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.UniteJeton UniteJetonField;

        /// <summary>
        /// Held as a double while QuantiteJeton is an int, so a balance such as 2.5 passes through
        /// untouched; nothing here ties the balance to QuantiteJeton.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SoldeJetonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccesCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.Acces AccesField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NiveauPrestationCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.NiveauPrestation NiveauPrestationField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReconductionTaciteField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.TraitementReabonnement TraitementReabonnementField;

        /// <summary>
        /// Nullable, so three states travel: null, false and true; null is also its value when the
        /// element is absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool? AnomalieReabonnementField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ChoixClientNoUpsellField;

        /// <summary>
        /// A bare number whose meaning depends on UnitePreavisField; no code here keeps the two in
        /// step, and each is set on its own.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DureePreavisField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.UnitePreavis UnitePreavisField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExclureReabonnementField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.MotifExclusion MotifExclusionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ModeGarantieField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AcceeServiceForceeJourneeField;

        /// <summary>
        /// Both SLA fields are plain ints with no range check; since a missing element also
        /// deserializes to 0, a 0 read back does not tell an explicit zero from an absent value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SLAPriseEnChargeHeureField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SLAResolutionHeureField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailAdminSCField;

        /// <remarks/>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            // Filled by DataContractSerializer while reading. Unlike the data members, this setter
            // raises no PropertyChanged, so bound clients are not told when unknown content
            // arrives.
            set
            {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// Quantité de jetons
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QuantiteJeton
        {
            // QuantiteJeton and UniteJeton carry no Order, so they are written first,
            // alphabetically, followed by SoldeJeton (Order 2) onward in rising Order.
            // DataContractSerializer also reads in that order, so an element arriving out of place
            // ends up in ExtensionData instead of its property.
            get
            {
                return this.QuantiteJetonField;
            }
            set
            {
                // Value-type setters compare with Equals: assigning 5 over 5 neither stores nor
                // notifies, while 5 to 6 stores first and then raises PropertyChanged with the
                // name QuantiteJeton.
                if ((this.QuantiteJetonField.Equals(value) != true))
                {
                    this.QuantiteJetonField = value;
                    this.RaisePropertyChanged("QuantiteJeton");
                }
            }
        }

        /// <summary>
        /// Unité de temps des durées des jetons
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::GartaTro.SolviVan.MTiersSoap.UniteJeton UniteJeton
        {
            get
            {
                return this.UniteJetonField;
            }
            set
            {
                // UniteJeton qualifies the durations behind QuantiteJeton, but the two setters are
                // independent, so changing the unit does not rescale the quantity.
                if ((this.UniteJetonField.Equals(value) != true))
                {
                    this.UniteJetonField = value;
                    this.RaisePropertyChanged("UniteJeton");
                }
            }
        }

        /// <summary>
        /// Solde des jetons/acquisitions en cours pour le contrat
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public double SoldeJeton
        {
            get
            {
                return this.SoldeJetonField;
            }
            set
            {
                // double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so assigning
                // NaN twice, or -0.0 over 0.0, raises nothing the second time and keeps the stored
                // value.
                if ((this.SoldeJetonField.Equals(value) != true))
                {
                    this.SoldeJetonField = value;
                    this.RaisePropertyChanged("SoldeJeton");
                }
            }
        }

        /// <summary>
        /// Version de Sage Cameleon de la rubrique Accès
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string AccesCameleon
        {
            get
            {
                return this.AccesCameleonField;
            }
            set
            {
                // String setters compare references, not text: a new instance holding the same
                // characters, e.g. one freshly read from input, is stored and notifies again,
                // while the same instance, or null over null, is a no-op.
                if ((object.ReferenceEquals(this.AccesCameleonField, value) != true))
                {
                    this.AccesCameleonField = value;
                    this.RaisePropertyChanged("AccesCameleon");
                }
            }
        }

        /// <summary>
        /// Versions infogérées ou garanties
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public global::GartaTro.SolviVan.MTiersSoap.Acces Acces
        {
            get
            {
                return this.AccesField;
            }
            set
            {
                // Acces and the AccesCameleon string are stored independently; setting one never
                // updates the other.
                if ((this.AccesField.Equals(value) != true))
                {
                    this.AccesField = value;
                    this.RaisePropertyChanged("Acces");
                }
            }
        }

        /// <summary>
        /// Version de Sage Cameleon de la rubrique Niveau de prestation pour un ou plusieurs produits d'un même service
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string NiveauPrestationCameleon
        {
            get
            {
                return this.NiveauPrestationCameleonField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NiveauPrestationCameleonField, value) != true))
                {
                    this.NiveauPrestationCameleonField = value;
                    this.RaisePropertyChanged("NiveauPrestationCameleon");
                }
            }
        }

        /// <summary>
        /// Niveau de prestation associé aux produits d'un service
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public global::GartaTro.SolviVan.MTiersSoap.NiveauPrestation NiveauPrestation
        {
            get
            {
                return this.NiveauPrestationField;
            }
            set
            {
                if ((this.NiveauPrestationField.Equals(value) != true))
                {
                    // Like Acces, NiveauPrestation and NiveauPrestationCameleon are separate
                    // members; a change to one raises only its own name.
                    this.NiveauPrestationField = value;
                    this.RaisePropertyChanged("NiveauPrestation");
                }
            }
        }

        /// <summary>
        /// Contrat reconductible tacitement
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool ReconductionTacite
        {
            get
            {
                return this.ReconductionTaciteField;
            }
            set
            {
                if ((this.ReconductionTaciteField.Equals(value) != true))
                {
                    // A plain bool, so false is both the default and what an absent element
                    // yields; nothing here links it to TraitementReabonnement.
                    this.ReconductionTaciteField = value;
                    this.RaisePropertyChanged("ReconductionTacite");
                }
            }
        }

        /// <summary>
        /// Traitement relatif au comportement par défaut d'un contrat en tête expiré à la réintégration du parc.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public global::GartaTro.SolviVan.MTiersSoap.TraitementReabonnement TraitementReabonnement
        {
            get
            {
                return this.TraitementReabonnementField;
            }
            set
            {
                if ((this.TraitementReabonnementField.Equals(value) != true))
                {
                    this.TraitementReabonnementField = value;
                    this.RaisePropertyChanged("TraitementReabonnement");
                }
            }
        }

        /// <summary>
        /// Une anomalie de réabonnement automatique bloquant a été levé
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool? AnomalieReabonnement
        {
            get
            {
                return this.AnomalieReabonnementField;
            }
            set
            {
                // Nullable Equals: null over null is a no-op, but null to false or false to null
                // counts as a change and notifies.
                if ((this.AnomalieReabonnementField.Equals(value) != true))
                {
                    this.AnomalieReabonnementField = value;
                    this.RaisePropertyChanged("AnomalieReabonnement");
                }
            }
        }

        /// <summary>
        ///Points dont le no-upsell a été choisi par le client
        ///</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool ChoixClientNoUpsell
        {
            get
            {
                return this.ChoixClientNoUpsellField;
            }
            set
            {
                if ((this.ChoixClientNoUpsellField.Equals(value) != true))
                {
                    // A bool compare: true over true is silent, so re-saving an unchanged choice
                    // triggers no handler.
                    this.ChoixClientNoUpsellField = value;
                    this.RaisePropertyChanged("ChoixClientNoUpsell");
                }
            }
        }

        /// <summary>
        /// Durée du préavis d'un contrat 
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int DureePreavis
        {
            get
            {
                return this.DureePreavisField;
            }
            set
            {
                // Changing the duration leaves UnitePreavis alone. Assigning both raises two
                // separate notifications in the order the caller assigns them, and a handler fired
                // by the first still sees the old unit.
                if ((this.DureePreavisField.Equals(value) != true))
                {
                    this.DureePreavisField = value;
                    this.RaisePropertyChanged("DureePreavis");
                }
            }
        }

        /// <summary>
        /// Unité associée au préavis séparée de la durée
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public global::GartaTro.SolviVan.MTiersSoap.UnitePreavis UnitePreavis
        {
            get
            {
                return this.UnitePreavisField;
            }
            set
            {
                if ((this.UnitePreavisField.Equals(value) != true))
                {
                    this.UnitePreavisField = value;
                    this.RaisePropertyChanged("UnitePreavis");
                }
            }
        }

        /// <summary>
        ///Exclure un contrat d'enchainement d'un autre contrat
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool ExclureReabonnement
        {
            get
            {
                return this.ExclureReabonnementField;
            }
            set
            {
                // The flag and MotifExclusion are independent: setting ExclureReabonnement to
                // false keeps any reason already stored in MotifExclusion.
                if ((this.ExclureReabonnementField.Equals(value) != true))
                {
                    this.ExclureReabonnementField = value;
                    this.RaisePropertyChanged("ExclureReabonnement");
                }
            }
        }

        /// <summary>
        /// Motif d'exclusion d'un réabonnement
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public global::GartaTro.SolviVan.MTiersSoap.MotifExclusion MotifExclusion
        {
            get
            {
                return this.MotifExclusionField;
            }
            set
            {
                if ((this.MotifExclusionField.Equals(value) != true))
                {
                    this.MotifExclusionField = value;
                    this.RaisePropertyChanged("MotifExclusion");
                }
            }
        }

        /// <summary>
        /// Possibilité d'ajouter de nouveau accessoire ou d'activer des produits déjà acquis au rythme des fonctions disponibles sur l'ensemble des versions éditent pour le produit
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public bool ModeGarantie
        {
            get
            {
                return this.ModeGarantieField;
            }
            set
            {
                if ((this.ModeGarantieField.Equals(value) != true))
                {
                    this.ModeGarantieField = value;
                    this.RaisePropertyChanged("ModeGarantie");
                }
            }
        }

        /// <summary>
        /// Location, accès de service forcé, 24 h sur 24, 
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public bool AcceeServiceForceeJournee
        {
            get
            {
                return this.AcceeServiceForceeJourneeField;
            }
            set
            {
                // The notification uses the property's own spelling, AcceeServiceForceeJournee; a
                // binding path must match it exactly to be refreshed.
                if ((this.AcceeServiceForceeJourneeField.Equals(value) != true))
                {
                    this.AcceeServiceForceeJourneeField = value;
                    this.RaisePropertyChanged("AcceeServiceForceeJournee");
                }
            }
        }

        /// <summary>
        /// Service niveau de prise en charge appliquée (forcé ou négocié) suite à la négociation du service (Hotline  / Réponse Plus) en France 
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int SLAPriseEnChargeHeure
        {
            get
            {
                return this.SLAPriseEnChargeHeureField;
            }
            set
            {
                // Any int is accepted, including 0 or negative values; the same holds for
                // SLAResolutionHeure below.
                if ((this.SLAPriseEnChargeHeureField.Equals(value) != true))
                {
                    this.SLAPriseEnChargeHeureField = value;
                    this.RaisePropertyChanged("SLAPriseEnChargeHeure");
                }
            }
        }

        /// <summary>
        ///Service niveau de résolution appliquée (forcé ou négocié) suite à la négociation du service (hotline / Réponse Plus) en France
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public int SLAResolutionHeure
        {
            get
            {
                return this.SLAResolutionHeureField;
            }
            set
            {
                if ((this.SLAResolutionHeureField.Equals(value) != true))
                {
                    this.SLAResolutionHeureField = value;
                    this.RaisePropertyChanged("SLAResolutionHeure");
                }
            }
        }

        /// <summary>
        /// E-mail de l'administratuer technique sur le site d'exploitation
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string EmailAdminSC
        {
            get
            {
                return this.EmailAdminSCField;
            }
            set
            {
                // Stored exactly as given, with no format or length check; null and an empty
                // string are different references, so switching between them notifies.
                if ((object.ReferenceEquals(this.EmailAdminSCField, value) != true))
                {
                    this.EmailAdminSCField = value;
                    this.RaisePropertyChanged("EmailAdminSC");
                }
            }
        }

        /// <summary>
        /// Field-like event: RaisePropertyChanged invokes its handlers on the thread that ran the
        /// setter, one call per changed property.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null test and the call cannot turn the call into a
            // NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // Runs after the backing field is updated, so a handler reading the property sees
                // the new value; an exception from a handler leaves the setter with the new value
                // already stored.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
