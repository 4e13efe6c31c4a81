namespace GartaTro.SolviVan.MCommerceSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Tranche d'effectif de tiers
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrancheEffectif", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TrancheEffectif : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _1a4 = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _3a5 = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _5a9 = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _10a19 = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _20a49 = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _50a99 = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _100a249 = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _200a249 = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _250a499 = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _500a999 = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _1000a1999 = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _2000a2999 = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _5000plus = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _3000a3999 = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _4000a4999 = 100000014,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Transporteur", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum Transporteur : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chronopost13H = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChronopostCRBT = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChronopostExpress = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChronopostInternational = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChronopostSpecialSamedi = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exapaq24H = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PosteCourrierSage = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EFDS = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Coursier = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CoursierSurDemande = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enlevement = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PointRelaisExapaq = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Colissimo = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DHLUnionEuropeenne = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DHLIntSansDedouan = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DHLIntAvecDedouan = 19,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Demat = 20
    }

    /// <summary>
    /// Enumeration expirimant le type d'activité
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeActivite", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeActivite : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Type1 = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Type2 = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Type3 = 100000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeActiviteEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeActiviteEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillDemande = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillInterlocuteur = 4,
    }
    
    /// <summary>
    /// Type d'adresse
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeAdresse", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeAdresse : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Facturation = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Livraison = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Principale = 100000000,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeAvisEcheanceEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeAvisEcheanceEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillHeader = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeCampagne", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeCampagne : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fidelisation = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewBusiness = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrescriptionInfluenceurs = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rerail = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Revendeurs = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sales = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeCampagneEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeCampagneEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
    }
    
    /// <summary>
    /// Definit le type de compétence
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeCompetence", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeCompetence : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TypeA = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TypeB = 2,
    }
    
    /// <summary>
    /// Liste des compteurs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeCompteur", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeCompteur : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursNommes = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursSimultanes = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreLicenses = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreParticipantsFormation = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSitesClients = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSIREN = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSIRET = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSalaries = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_ClientsCabinet = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreDossiersTransferes = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreFluxTVA = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreFichiersEDI = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursPleins = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursConsultatifs = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursDeveloppeurs = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursOperationnels = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursWebService = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursCRMExpress = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursCRMStandard = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursCRMAvance = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursGMAOAtelier = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursGPAO = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursAcquisitionGPAO = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursEtendus = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursClientServeur = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursGMAO = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursAPS = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursQualite = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreLotsPreimprimes = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_UtilisateursEtendus = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreMagasins = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreLegislation = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreImmobilisations = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursRuntime = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreCentralePesee = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSessionsBatch = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreCanal = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreServeur = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreProcesseur = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreEntrepot = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreEntrepotsRF = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSetUp = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSignataire = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSociete = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreComptes = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreBanques = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreFI = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Pack = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Bulletin = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSalaries_REF = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreConnexions = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_2Core = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreGaranties = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreMandats = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateurs = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Jours = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Go = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreBiens = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NoteFrais = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Mo = 60,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreRegime = 61,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Pack_1000CV = 62,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Factures = 63,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Heures = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreDossiers = 65,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbrDocuments = 66,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_CAenMdEuro = 67,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Connecteur = 68,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Base = 69,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Jetons = 70,
    }
    
    /// <summary>
    /// Type de connexion entre un tiers et une ligne parc
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeConnexion", Namespace="http://schemas.datacontract.org/2004/07/SM.Common.Entities")]
    public enum TypeConnexion : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TiersTiers = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LigneParcTiers = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TiersLigneParc = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeDemandeEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeDemandeEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiers = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersFinal = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillInterlocuteur = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillLigneParc = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillLigneParcDecompteCredit = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillPiece = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillSession = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillLigneParcContrat = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillActivites = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillSuiviConsommations = 1024,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeDevisEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeDevisEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiers = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillOpportunite = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillRevendeur = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillInterlocuteurEnvoi = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersFacture = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersLivre = 64,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeInterlocuteur", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeInterlocuteur : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Principal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Acheteur = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeLeadEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeLeadEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeLigneOpportuniteEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeLigneOpportuniteEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillProduit = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillOpportuniteParente = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeLignePieceEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeLignePieceEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersUtilisateur = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillPieceParente = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeOpportuniteEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeOpportuniteEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillInterlocuteurPrincipal = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillClientFinal = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillRevendeur = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillLigneOpportunites = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillDevis = 32,
    }
    
    /// <summary>
    /// Type de partenariat agrégé
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypePartenariatAgrege", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypePartenariatAgrege : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EgsExport = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IdemAgrementAgregeMgeFrance = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GrossisteExport = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevendeurExport = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pcb = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prescripteur = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aa = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Major = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ecs = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevendeurNonAgree = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ccs = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cems = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pems = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pcs = 100000017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmsEditeurMetier = 100000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Egs = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alliance = 100000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scp = 100000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integrateur = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Isv = 100000023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireSolutionsMetier = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Agree = 100000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AgreeEnPlanAccompagnement = 100000026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonAgree = 100000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CentreCompetenceSage = 100000028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CentreEditeurMetierSage = 100000029,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditeurMetierSage = 100000030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EspaceGestionSage = 100000031,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Labelise = 100000032,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireConseilBatiment = 100000033,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireConseilSage = 100000034,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireEditeurMetierSage = 100000035,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevendeurForme = 100000036,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevendeurAgree = 100000037,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlandAccompagnement = 100000083,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypePieceEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypePieceEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersPayeur = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiersFacture = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillLignesPieces = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillDevis = 16,
    }
    
    /// <summary>
    /// Type de produit
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeProduit", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeProduit : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Composant = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prestation = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Frais = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Interne = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Production = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Service = 279640002,
    }
    
    /// <summary>
    /// Type of the project
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeProjet", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeProjet : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremierEquipement = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvolutionEquipementActuel = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AchatGroupe = 100000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeQuantite", Namespace="http://schemas.datacontract.org/2004/07/SM.Common.Entities")]
    public enum TypeQuantite : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NombreUtilisateur = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeSeanceEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeSeanceEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeanceSimple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillSessionSeance = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeSessionEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeSessionEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SessionSimple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillSessionProduit = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillSessionSite = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillSessionSeances = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeSuiviConsommationEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum TypeSuiviConsommationEntity : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillLigneParc = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillDemande = 4,
    }
    
    /// <summary>
    /// Définit le type de Switch
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeSwitch", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeSwitch : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitchNonAbonne = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitchAbonne = 279640001,
    }
    
    /// <summary>
    /// Définit le type de Switch pour un tiers
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeSwitchTiers", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeSwitchTiers : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitchNonAbonne = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitchAbonne = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Potentiel = 279640002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeTiers", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeTiers : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FilialeSAGE = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Association = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Etudiant = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AQualifier = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompteTest = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Societe = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnCoursCreation = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProfessionLiberale = 279640002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Particulier = 279640003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AffilieSageMaroc = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AffilieSageBelgique = 100000006,
    }
    
    /// <summary>
    /// Type de tiers dans le cadre de l'envoi de factures d'expert comptable.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeTiersExpertComptable", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeTiersExpertComptable : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaisonMere = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SiteSecondaire = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MonoSite = 100000002,
    }
}
