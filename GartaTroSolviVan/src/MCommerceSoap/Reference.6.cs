namespace GartaTro.SolviVan.MCommerceSoap
{
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// origine de la campagne commerciale
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrigineCampagne", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum OrigineCampagne : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppelsSortants = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppelsEntrants = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebFormulairesChatCallBack = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MediaSearchDisplaySocial = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Evenements = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AchatProjet = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrescripteursInfluenceurs = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProgrammesMarketing = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrigineProvenanceSales = 100000016,
    }
    
    /// <summary>
    /// Origine de la demande client
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrigineDemande", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum OrigineDemande : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Telephone = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CourrierElectronique = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LettreSimple = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LettreRecommandee = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AvoirisationAutomatique = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Feedback = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chat = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallBack = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zendesk = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SubstitutionSBC = 100000008,
    }
    
    /// <summary>
    /// Type de partenariat pour le partenaire
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartenariatAgrege", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum PartenariatAgrege : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cpc = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CcsHlExport = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PcsExport = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PcsHlExport = 100000003,
        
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
        CsemEmgt = 100000084,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CsemEmhr = 100000085,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CsemEmwrh = 100000086,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CsemEmfrp = 100000087,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CsemEmxrt = 100000088,
    }
    
    /// <summary>
    /// Priorit?? la demande
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrioriteDemande", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum PrioriteDemande : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Haute = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normale = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Basse = 3,
    }
    
    /// <summary>
    /// Protection d'attribut
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProtectionAttributs", Namespace="http://schemas.datacontract.org/2004/07/SM.Common.Entities")]
    public enum ProtectionAttributs : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_BASE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_IMMO = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_CABINET = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_PAYE = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_PLAQUETTE = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_REVISION = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_TVA = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_OLE = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_ADMIN = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_JURIDIQUE = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_SCI = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EMPRUNT = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_ETSACCESS = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_REVAO = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_ETSFINAN = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_CERFATVA = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_DTI = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EDITDFC = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EDITVA = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EDIDUCS = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_GIEVOL = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_TVAEDITIONS = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_SCMETIFU = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_PAYECABINET = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_GSTTEMPS = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_BDGPLAN = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_MULTISITES = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_SYNCHRO = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_ESPEXPERT = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_CTRETREV = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_COALAWEB = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_LIASSESBA = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_AGRICOLE = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_GED = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_INFOLIB = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_CTRDADSU = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_BOOBJFULL = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_GSTCABINPIL = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_STAD = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_OPNREVISION = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_VER3MOIS = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_DOTNET = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_OGA = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_PAYEPILOTEE = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_ARF = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_MULTIAXE = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_AGRICOLEPLUS = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_OPNANNEXE = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EXPEDIAED = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EDIN4DS = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EDIPAIEIS = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EDIPAIETS = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EDIPAIECVAE = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_LINKUP = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_GE = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EDIPAIERCM = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_EDIDSN = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_DDCOMPTA = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_DDSOCIAL = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_DDEDI = 60,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_DDCABINET = 61,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_DDMARKETING = 62,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EC_GEC = 63,
    }
    
    /// <summary>
    /// Protection sp??cifique du cabinet
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProtectionSpecifique", Namespace="http://schemas.datacontract.org/2004/07/SM.Common.Entities")]
    public enum ProtectionSpecifique : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BU_CIEL = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BU_EXPERT = 2,
    }
    
    /// <summary>
    /// Indique le public du devis
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Public", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum Public : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Clients = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Partenaires = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Collaborateurs = 100000002,
    }
    
    /// <summary>
    /// Statut de l'agr??ment pour le partenaire
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RaisonStatutAgrement", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum RaisonStatutAgrement : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actif = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactif = 100000001,
    }
    
    /// <summary>
    /// Raison du statut de votre campagne
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RaisonStatutCampagne", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum RaisonStatutCampagne : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposee = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PretePourLancement = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lancee = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Terminee = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Annulee = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Suspendue = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactif = 6,
    }
    
    /// <summary>
    /// Raison du statut de votre devis
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RaisonStatutDevis", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum RaisonStatutDevis : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonConstructionProposition = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonValidationFinanciere = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonValidationCommerciale = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonPropositionEnvoye = 100000017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonDevisFinalise = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonShorteListe = 100000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonAccordPrincipe = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonSigneeEnAttenteAdv = 100000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonValide = 100000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonRevisionSuiteNegociation = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonRejeteClient = 100000023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonNoGoDaf = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BrouillonAnnule = 100000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActifPropositionEnvoyee = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActifShortListe = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActifAccordPrincipe = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActifValidationFinanciere = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActifSigneEnAttenteAdv = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConcluValide = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FermeRevisionSuiteANegociation = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FermeRejeteClient = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FermeNoGoDaf = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FermeAnnule = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValideParPartenaire = 100000032,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttenteGoClientSolution1 = 100000026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttenteGoClientBudget1 = 100000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttenteGoClientSolution2 = 100000028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttenteGoClientBudget2 = 100000029,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttenteReglement1 = 100000030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttenteReglement2 = 100000031,
    }
    
    /// <summary>
    /// Raison du statut de votre prospect
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RaisonStatutLead", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum RaisonStatutLead : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Apotentiel = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contacte = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inclus = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HorsCible = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImpossibleAContacter = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PasDinteret = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Annule = 7,
    }
    
    /// <summary>
    /// Raison du statut de votre opportunit??
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RaisonStatutOpportunite", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum RaisonStatutOpportunite : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnnuleeAvantDevis = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Perdu_PerdueAutreEditeur = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnCours = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConstructionProposition = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoGoIc = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RefuseeApresDevis = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Affectee = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Qualifiee = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Demonstration = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Signee = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        APotentiel = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Perdu_PerdueAutreRevendeur = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RefuseeParIC = 100000028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reportee = 100000029,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShortList = 100000030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gagnee = 100000031,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Annulee = 100000032,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ouvert_PerdueAutreRevendeur = 100000033,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ouvert_PerdueAutreEditeur = 100000034,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ouvert_PerdueAutreRaison = 100000035,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Perdu_PerdueAutreRaison = 100000036,
    }
    
    /// <summary>
    /// Permet de sp??cifier les refus re??us sur les moyens de contacts principaux
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags]
    [System.Runtime.Serialization.DataContractAttribute(Name="RefusLIL", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum RefusLIL : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransmissionCoordonneTiers = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mailing = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppelTelephonique = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sms = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MailCommercial = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MailExpertise = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewsLetter = 128,
    }
    
    /// <summary>
    /// Type de sanction
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SanctionPolicy", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum SanctionPolicy : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionCommercialeAutorisee = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionCommercialeInterdite = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionComEnAttenteAccordDirectionJuridique = 279640002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionComAccordeeParDirectionJuridique = 279640003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionComInterditeParDirectionJuridique = 279640004,
    }
    
    /// <summary>
    /// Secteur d'acitvit?? institutionnelle
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SecteurActivite", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum SecteurActivite : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArtSpectacle = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiviteSpecialisees = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiviteFinanciere = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdministratrionPublique = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AgricultureSylviCulturePeche = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommerceReparationAutoetCycle = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Construction = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Education = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HotelsRestaurants = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IndustrieExtractive = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IndustrieManufacturiere = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductionDistributionElectriciteGazEau = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SanteActionSociale = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransportCommunication = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MenagesEmployeurs = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExtraTerritoriales = 100000017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinanciereAssurance = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiviteImmobilieres = 100000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutresActivites = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InformationCommunication = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductionDistribution = 100000025,
    }
    
    /// <summary>
    /// Division de session
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SessionDivision", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum SessionDivision : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ciel = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PE = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PME = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MGE = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ATL = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Automobile = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpertComptable = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Export = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EServicePaye = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Collectivite = 100000009,
    }
    
    /// <summary>
    /// Type de session
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SessionType", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum SessionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormationCommercial = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormationProduit = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prestation = 100000002,
    }
    
    /// <summary>
    /// S??v??rit?? de la demande vu par le client
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeveriteDemandeClient", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum SeveriteDemandeClient : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mineur = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Majeur = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bloquant = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FailSecurite = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IndisponibiliteServiceCloud = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Critique = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Performance = 100000006,
    }
    
    /// <summary>
    /// Votre s??v??rit?? pour cette demande
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeveriteDemandeSage", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum SeveriteDemandeSage : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mineur = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Majeur = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bloquant = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FailSecurite = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IndisponibiliteServiceCloud = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Critique = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Performance = 100000006,
    }
    
    /// <summary>
    /// Le site de vente PE, PME ou CIEL
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteVente", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum SiteVente : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PME = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CIEL = 3,
    }
}
