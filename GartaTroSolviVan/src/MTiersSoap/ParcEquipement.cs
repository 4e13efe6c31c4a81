/*
 * Carries one piece of installed equipment, client or server, as a WCF data contract: delivered
 * and installed versions, product code, functional level, edition, database and operating systems,
 * private patch, authenticity and activation keys, lock details, distribution medium, usage,
 * commitment and option status. Each public property wraps a private field whose setter stores a
 * value only when it differs, then calls RaisePropertyChanged so that PropertyChanged subscribers
 * hear about it synchronously on the caller's thread. Several headings come in two forms, a string
 * with a Cameleon suffix and a typed value, held side by side and never synchronised.
 * DataContractSerializer writes the DataMember properties in Order and keeps unknown incoming
 * elements in ExtensionData for the return trip.
 */
namespace GartaTro.SolviVan.MTiersSoap
{
    /// <summary>
    /// Classe représentant un équipement (client ou serveur) sur le parc
    /// </summary>
    [global::System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "ParcEquipement", Namespace = "http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public class ParcEquipement : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Backs ExtensionData and is marked NonSerialized, so formatter-based [Serializable]
        /// copies drop it and come back with null; only DataContractSerializer keeps unknown
        /// elements.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// OptionalField lets the formatter-based path read streams missing this field. Absent
        /// strings stay null, absent bools false, absent nullables null, and
        /// DateRemiseCleActivationField stays DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionLivreField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionInstalleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeProduitInstalleField;

        /// <summary>
        /// The NiveauFonctionnel heading, like Edition, BaseDonnee, OSClient, OSServer and Usage
        /// below, is carried twice, as a Cameleon string and a typed field. They travel as separate
        /// elements and no setter copies one into the other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NiveauFonctionnelCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.NiveauFonctionnel NiveauFonctionnelField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditionCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.Edition EditionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BaseDonneeCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.BaseDeDonnee BaseDonneeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OSCLientCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.OSClient OSClientField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OSServeurCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.OSServer OSServerField;

        /// <summary>
        /// Free text. Null means no private patch was sent, while an empty string is a distinct
        /// value that is written and read back as such.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatchPriveField;

        /// <summary>
        /// CleAuthenticiteField and CleAuthenticiteAncienneField are independent: storing a new key
        /// does not shift the previous one into CleAuthenticiteAncienneField, and both are written
        /// and read as separate elements.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CleAuthenticiteField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CleAuthenticiteAncienneField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CleActivationField;

        /// <summary>
        /// LockTypeField is a string and CleField a nullable flag; the type name and the presence
        /// of a hardware key are set separately and not checked against each other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LockTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool? CleField;

        /// <summary>
        /// Nullable flag with three states; null is kept apart from false and survives
        /// serialization as nil.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool? ParticipeCalculCleField;

        /// <summary>
        /// Not nullable, so an equipment with no activation-key date still carries
        /// DateTime.MinValue, and that value is serialized like any other date; re-assigning
        /// DateTime.MinValue over itself is silent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateRemiseCleActivationField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeASAField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.SupportDiffusion SupportDiffusionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsageCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::GartaTro.SolviVan.MTiersSoap.Usage UsageField;

        /// <summary>
        /// Nullable month count with no range check; an absent element yields null, unlike the
        /// non-nullable ints elsewhere. Its counterpart DureeMoisEngagementCameleonField is a
        /// string stored separately.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int? DureeMoisEngagementField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatutOptionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool? InclusMAJGratuiteField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool? AncienneProtectionCielField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LibelleProduitCielField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DureeMoisEngagementCameleonField;

        /// <remarks/>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            // Written by DataContractSerializer on read and raises no PropertyChanged; replacing
            // it discards whatever unknown elements were held.
            set
            {
                this.extensionDataField = value;
            }
        }
        /// <summary>
        /// Version du produit qui doit être livrée sur le site d'exploitation
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionLivre
        {
            // VersionLivre has no Order, so it is written first, then VersionInstalle (Order 1)
            // through DureeMoisEngagementCameleon (Order 30). Reading is order-sensitive as well:
            // an element out of place lands in ExtensionData and the property keeps its default.
            get
            {
                return this.VersionLivreField;
            }
            set
            {
                // Strings compare by reference: a different instance with the same text, e.g. a
                // version string built again from parts, is stored and notifies, while the same
                // instance, or null over null, does nothing.
                if ((object.ReferenceEquals(this.VersionLivreField, value) != true))
                {
                    this.VersionLivreField = value;
                    this.RaisePropertyChanged("VersionLivre");
                }
            }
        }

        /// <summary>
        /// Version du produit installé
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string VersionInstalle
        {
            get
            {
                return this.VersionInstalleField;
            }
            set
            {
                // VersionInstalle and VersionLivre are stored separately and nothing here compares
                // them, so a delivered version that differs from the installed one is simply
                // carried as two values.
                if ((object.ReferenceEquals(this.VersionInstalleField, value) != true))
                {
                    this.VersionInstalleField = value;
                    this.RaisePropertyChanged("VersionInstalle");
                }
            }
        }

        /// <summary>
        /// Code Produit installé
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string CodeProduitInstalle
        {
            get
            {
                return this.CodeProduitInstalleField;
            }
            set
            {
                // Product code held as free text next to VersionInstalle; the two are set
                // independently, so a code change leaves the version as it was and each raises its
                // own notification.
                if ((object.ReferenceEquals(this.CodeProduitInstalleField, value) != true))
                {
                    this.CodeProduitInstalleField = value;
                    this.RaisePropertyChanged("CodeProduitInstalle");
                }
            }
        }

        /// <summary>
        /// Version de Sage Cameleon de la rubrique Niveau fonctionnel
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string NiveauFonctionnelCameleon
        {
            get
            {
                return this.NiveauFonctionnelCameleonField;
            }
            set
            {
                // A null here while NiveauFonctionnel holds a value, or the reverse, is accepted;
                // neither setter looks at the other.
                if ((object.ReferenceEquals(this.NiveauFonctionnelCameleonField, value) != true))
                {
                    this.NiveauFonctionnelCameleonField = value;
                    this.RaisePropertyChanged("NiveauFonctionnelCameleon");
                }
            }
        }

        /// <summary>
        /// Niveau Fonctionnel
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public global::GartaTro.SolviVan.MTiersSoap.NiveauFonctionnel NiveauFonctionnel
        {
            get
            {
                return this.NiveauFonctionnelField;
            }
            set
            {
                // Typed values compare with Equals, so re-assigning the current value is silent,
                // and a different one is stored first and then raised with the name
                // NiveauFonctionnel.
                if ((this.NiveauFonctionnelField.Equals(value) != true))
                {
                    this.NiveauFonctionnelField = value;
                    this.RaisePropertyChanged("NiveauFonctionnel");
                }
            }
        }

        /// <summary>
        /// Version de Sage Cameleon de la rubrique Edition
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string EditionCameleon
        {
            get
            {
                return this.EditionCameleonField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EditionCameleonField, value) != true))
                {
                    this.EditionCameleonField = value;
                    this.RaisePropertyChanged("EditionCameleon");
                }
            }
        }

        /// <summary>
        /// Edition
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public global::GartaTro.SolviVan.MTiersSoap.Edition Edition
        {
            get
            {
                return this.EditionField;
            }
            set
            {
                // Changing Edition does not touch EditionCameleon; a caller that updates both
                // receives two notifications, in assignment order.
                if ((this.EditionField.Equals(value) != true))
                {
                    this.EditionField = value;
                    this.RaisePropertyChanged("Edition");
                }
            }
        }

        /// <summary>
        /// Version de Sage Cameleon de la rubrique Base de donnée
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string BaseDonneeCameleon
        {
            get
            {
                return this.BaseDonneeCameleonField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BaseDonneeCameleonField, value) != true))
                {
                    this.BaseDonneeCameleonField = value;
                    this.RaisePropertyChanged("BaseDonneeCameleon");
                }
            }
        }

        /// <summary>
        /// Base de donnée
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public global::GartaTro.SolviVan.MTiersSoap.BaseDeDonnee BaseDonnee
        {
            get
            {
                return this.BaseDonneeField;
            }
            set
            {
                // The backing field's type is BaseDeDonnee, but the event name is the property
                // name, BaseDonnee, not the type name.
                if ((this.BaseDonneeField.Equals(value) != true))
                {
                    this.BaseDonneeField = value;
                    this.RaisePropertyChanged("BaseDonnee");
                }
            }
        }

        /// <summary>
        /// Version de Sage Cameleon de la rubrique OSClient
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string OSCLientCameleon
        {
            get
            {
                return this.OSCLientCameleonField;
            }
            set
            {
                // The notification string keeps the property's exact spelling, OSCLientCameleon
                // with a capital L; a binding written as OSClientCameleon would never receive it.
                if ((object.ReferenceEquals(this.OSCLientCameleonField, value) != true))
                {
                    this.OSCLientCameleonField = value;
                    this.RaisePropertyChanged("OSCLientCameleon");
                }
            }
        }

        /// <summary>
        /// OSClient
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public global::GartaTro.SolviVan.MTiersSoap.OSClient OSClient
        {
            get
            {
                return this.OSClientField;
            }
            set
            {
                if ((this.OSClientField.Equals(value) != true))
                {
                    this.OSClientField = value;
                    this.RaisePropertyChanged("OSClient");
                }
            }
        }

        /// <summary>
        /// Version de Sage Cameleon de la rubrique OSServeur
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string OSServeurCameleon
        {
            get
            {
                return this.OSServeurCameleonField;
            }
            set
            {
                // Unlike OSCLientCameleon, this name uses Serveur, while the typed property below
                // uses Server; each notification uses its own property's exact text.
                if ((object.ReferenceEquals(this.OSServeurCameleonField, value) != true))
                {
                    this.OSServeurCameleonField = value;
                    this.RaisePropertyChanged("OSServeurCameleon");
                }
            }
        }

        /// <summary>
        /// OSServeur
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public global::GartaTro.SolviVan.MTiersSoap.OSServer OSServer
        {
            get
            {
                return this.OSServerField;
            }
            set
            {
                // Server and client operating systems are held in separate members, and nothing
                // prevents both from being set on one equipment.
                if ((this.OSServerField.Equals(value) != true))
                {
                    this.OSServerField = value;
                    this.RaisePropertyChanged("OSServer");
                }
            }
        }

        /// <summary>
        /// Patch privé attaché au matériel
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string PatchPrive
        {
            get
            {
                return this.PatchPriveField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PatchPriveField, value) != true))
                {
                    this.PatchPriveField = value;
                    this.RaisePropertyChanged("PatchPrive");
                }
            }
        }

        /// <summary>
        /// Code d'Authenticité du produit installé
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string CleAuthenticite
        {
            get
            {
                return this.CleAuthenticiteField;
            }
            set
            {
                // Keys are stored as given, with no format, length or case check; trimming or
                // re-casing a key on the client side produces a new reference and therefore a
                // notification.
                if ((object.ReferenceEquals(this.CleAuthenticiteField, value) != true))
                {
                    this.CleAuthenticiteField = value;
                    this.RaisePropertyChanged("CleAuthenticite");
                }
            }
        }

        /// <summary>
        /// Ancienne clé d'authenticité, celle à utiliser pour assurer le service de cette version,
        /// même si EB sait que le client a mis à jour sa version.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string CleAuthenticiteAncienne
        {
            get
            {
                return this.CleAuthenticiteAncienneField;
            }
            set
            {
                // Assigning null here clears the older key without affecting CleAuthenticite, and
                // the change raises CleAuthenticiteAncienne only.
                if ((object.ReferenceEquals(this.CleAuthenticiteAncienneField, value) != true))
                {
                    this.CleAuthenticiteAncienneField = value;
                    this.RaisePropertyChanged("CleAuthenticiteAncienne");
                }
            }
        }

        /// <summary>
        /// Clé d'Activation attendue sur un équipement serveur dans le cas d'un produit monopostes
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string CleActivation
        {
            get
            {
                return this.CleActivationField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CleActivationField, value) != true))
                {
                    // Stored for any equipment, client or server; nothing here restricts it to the
                    // server case.
                    this.CleActivationField = value;
                    this.RaisePropertyChanged("CleActivation");
                }
            }
        }

        /// <summary>
        /// Type de verrou
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string LockType
        {
            get
            {
                return this.LockTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LockTypeField, value) != true))
                {
                    // Any text is accepted as the lock type, and changing it does not touch Cle or
                    // ParticipeCalculCle.
                    this.LockTypeField = value;
                    this.RaisePropertyChanged("LockType");
                }
            }
        }

        /// <summary>
        /// Indique si ce matériel héberge un verrou hardware sous la forme d'une clé
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public bool? Cle
        {
            get
            {
                return this.CleField;
            }
            set
            {
                // Nullable Equals: null over null is silent, while null to false, or false to
                // null, stores and notifies. The flag is kept apart from LockType, so the two may
                // say different things.
                if ((this.CleField.Equals(value) != true))
                {
                    this.CleField = value;
                    this.RaisePropertyChanged("Cle");
                }
            }
        }

        /// <summary>
        /// Indique si le matériel est à prendre en compte dans le calcul de la clé
        /// et du total des équipements clients/serveurs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public bool? ParticipeCalculCle
        {
            get
            {
                return this.ParticipeCalculCleField;
            }
            set
            {
                // Null is accepted and kept distinct from false, so code counting equipment sees
                // three possible values: true, false and null.
                if ((this.ParticipeCalculCleField.Equals(value) != true))
                {
                    this.ParticipeCalculCleField = value;
                    this.RaisePropertyChanged("ParticipeCalculCle");
                }
            }
        }

        /// <summary>
        /// Dans le cas d'un produit supportant la mobilité, date de mises à jour de la clé
        /// d'activation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.DateTime DateRemiseCleActivation
        {
            get
            {
                return this.DateRemiseCleActivationField;
            }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so a value with the same
                // ticks but a different Kind is not stored and the old Kind stays; a difference of
                // one tick stores and notifies.
                if ((this.DateRemiseCleActivationField.Equals(value) != true))
                {
                    this.DateRemiseCleActivationField = value;
                    this.RaisePropertyChanged("DateRemiseCleActivation");
                }
            }
        }

        /// <summary>
        /// Code ASA du produit installé
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string CodeASA
        {
            get
            {
                return this.CodeASAField;
            }
            set
            {
                // Free text compared by reference like the other strings; null and an empty string
                // are distinct values.
                if ((object.ReferenceEquals(this.CodeASAField, value) != true))
                {
                    this.CodeASAField = value;
                    this.RaisePropertyChanged("CodeASA");
                }
            }
        }

        /// <summary>
        /// Support de diffusion
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public global::GartaTro.SolviVan.MTiersSoap.SupportDiffusion SupportDiffusion
        {
            get
            {
                return this.SupportDiffusionField;
            }
            set
            {
                // Typed value compared with Equals; it has no Cameleon string counterpart in this
                // contract.
                if ((this.SupportDiffusionField.Equals(value) != true))
                {
                    this.SupportDiffusionField = value;
                    this.RaisePropertyChanged("SupportDiffusion");
                }
            }
        }

        /// <summary>
        /// Version de Sage Cameleon de la rubrique Usage
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string UsageCameleon
        {
            get
            {
                return this.UsageCameleonField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UsageCameleonField, value) != true))
                {
                    this.UsageCameleonField = value;
                    this.RaisePropertyChanged("UsageCameleon");
                }
            }
        }

        /// <summary>
        /// Usage
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public global::GartaTro.SolviVan.MTiersSoap.Usage Usage
        {
            get
            {
                return this.UsageField;
            }
            set
            {
                // Usage and UsageCameleon are separate members; a change to one raises only its
                // own name.
                if ((this.UsageField.Equals(value) != true))
                {
                    this.UsageField = value;
                    this.RaisePropertyChanged("Usage");
                }
            }
        }

        /// <summary>
        /// Durée minimum d'engagement sur le matériel exprimée en mois
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public int? DureeMoisEngagement
        {
            get
            {
                return this.DureeMoisEngagementField;
            }
            set
            {
                // Nullable int compare: null to 12 notifies, 12 over 12 is silent, and 12 to null
                // notifies; 0 and negative counts are accepted unchecked.
                if ((this.DureeMoisEngagementField.Equals(value) != true))
                {
                    this.DureeMoisEngagementField = value;
                    this.RaisePropertyChanged("DureeMoisEngagement");
                }
            }
        }

        /// <summary>
        /// Statut de l'option installée  (Démo , Essai ou null) 
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string StatutOption
        {
            get
            {
                return this.StatutOptionField;
            }
            set
            {
                // Free text, not checked against the listed statuses; any string, including a
                // different casing of the same word, is stored as its own value.
                if ((object.ReferenceEquals(this.StatutOptionField, value) != true))
                {
                    this.StatutOptionField = value;
                    this.RaisePropertyChanged("StatutOption");
                }
            }
        }

        /// <summary>
        /// Indique si la MAJ Gratuite est dans l'offre ou non
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public bool? InclusMAJGratuite
        {
            get
            {
                return this.InclusMAJGratuiteField;
            }
            set
            {
                // Nullable flag: null is kept apart from false, and replacing either with null
                // counts as a change that reaches handlers.
                if ((this.InclusMAJGratuiteField.Equals(value) != true))
                {
                    this.InclusMAJGratuiteField = value;
                    this.RaisePropertyChanged("InclusMAJGratuite");
                }
            }
        }

        /// <summary>
        /// Ancienne protection sur le matériel permettant la livraison de CD-Routeurs (CIEL)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public bool? AncienneProtectionCiel
        {
            get
            {
                return this.AncienneProtectionCielField;
            }
            set
            {
                // Independent of InclusMAJGratuite and of the key fields; setting it notifies only
                // AncienneProtectionCiel.
                if ((this.AncienneProtectionCielField.Equals(value) != true))
                {
                    this.AncienneProtectionCielField = value;
                    this.RaisePropertyChanged("AncienneProtectionCiel");
                }
            }
        }

        /// <summary>
        /// Libellé du produit installé utilisé pour l'envoi aux centres de supports(!)
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string LibelleProduitCiel
        {
            get
            {
                return this.LibelleProduitCielField;
            }
            set
            {
                // The label is stored as given; no length or content check happens before it is
                // stored and announced.
                if ((object.ReferenceEquals(this.LibelleProduitCielField, value) != true))
                {
                    this.LibelleProduitCielField = value;
                    this.RaisePropertyChanged("LibelleProduitCiel");
                }
            }
        }

        /// <summary>
        /// Version de Sage Cameleon de la rubrique Durée Eng.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string DureeMoisEngagementCameleon
        {
            get
            {
                return this.DureeMoisEngagementCameleonField;
            }
            set
            {
                // The string form of the commitment length, set apart from DureeMoisEngagement.
                // Setting one leaves the other, so the two can disagree, e.g. 12 in one and a
                // different text in the other.
                if ((object.ReferenceEquals(this.DureeMoisEngagementCameleonField, value) != true))
                {
                    this.DureeMoisEngagementCameleonField = value;
                    this.RaisePropertyChanged("DureeMoisEngagementCameleon");
                }
            }
        }

        /// <summary>
        /// Field-like event raised once per changed property, synchronously, on the thread of the
        /// setter.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first keeps a handler removed on another thread between the
            // null test and the call from causing a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // Fires after the field holds the new value; if a handler throws, the exception
                // leaves the setter but the value stays stored.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
