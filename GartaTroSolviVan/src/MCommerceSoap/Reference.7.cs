namespace GartaTro.SolviVan.MCommerceSoap {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SourceLead", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum SourceLead : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Telecopie = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Courrier = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppelSortant = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prescription_ApporteurAffaire = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SiteWeb = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MotCles = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Display = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chat = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppelEntrant = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AchatLead_Ficher = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IntergrationSuiteAchat = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Evenement = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Retail = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sms = 100000015,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SourceOpportunite", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum SourceOpportunite : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EMail = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Telecopie = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Courrier = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Display = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppelSortant = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrescriptionApporteurAffaires = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SiteWeb = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chat = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MotsCles = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppelEntrant = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AchatLeadFichier = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IntegrationSuiteRachat = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Evenement = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Retail = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sms = 100000015,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SousStatutDemande", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum SousStatutDemande : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeAdv = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeConsulting = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnAttenteElementsClient = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeNiveau2 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Traitee = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Abandon = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SauveeSansGesteCommercial = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnAttenteElementsUnTiers = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeQualite = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonResolue = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ATraiter = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransfertConsulting = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeDevSpecifiques = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeJuridique = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeCreditClient = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransfertCommercial = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransfertNiveau1 = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransfertNiveau2 = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransfertReferencement = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SauveeAvecGesteCommercial = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReabonnementPartiel = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Doublon = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnCours = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransfertContentieux = 100000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransfertJuridique = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeRetD = 100000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResolueAvecGesteCommercial = 100000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResolueAvecGesteNonCommercial = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ouvert = 100000023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrisEnCompte = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nouveau = 100000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SolutionApportee = 100000026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnAttenteDeCorrection = 100000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AChiffrer = 100000028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeExpertProduit = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeFormation = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeCompta = 279640002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeCommerce = 279640003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RetourLPD = 279640004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeLPD = 279640006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SolutionContournement = 279640007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SolutionApporteComple = 279640008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransfertSousTraitant = 279640009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeSaas = 279640010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solutionplanifiee = 279640011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solutionaplanifier = 279640012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EscaladeCS = 279640013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SousTypeProduit", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum SousTypeProduit : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ComposantLogiciel = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ComposantMateriel = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceConnecte = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Consommable = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceSAAS = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServicePREIMPRIME = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationFormation = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationAssistance = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationMaintenance = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationTechnique = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationConseilMetier = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationTMA = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Agrements = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FraisDeplacement = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FraisPort = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FraisDivers = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FraisLogistique = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Refacturation = 100000017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Royalties = 100000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manuels = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProduitsMarketing = 100000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProduitsProduction = 100000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoyaltiesTiers = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditFormation = 100000023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditPrestation = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraisderetablissement = 100000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraisdactivation = 100000026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackFormation = 100000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoElearning = 100000028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutreFormation = 100000029,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passeportdeservices = 100000030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditAgrement = 100000031,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SousTypologie", Namespace="http://schemas.datacontract.org/2004/07/SM.Common.Entities")]
    public enum SousTypologie : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ComposantLogiciel = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ComposantMateriel = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceConnecte = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceSAAS = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServicePREIMPRIME = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationFormation = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationAssistance = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationTechnique = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationConseilMetier = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrestationTMA = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditAgrement = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Agrements = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutreFormation = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditFormation = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Consommable = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditPrestation = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraisdactivation = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraisdedeplacement = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraisdivers = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraisdelogistique = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackFormation = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraisdeport = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraisderetablissement = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manuels = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProduitsMarketing = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Produitsdeproduction = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Refacturation = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Royalties = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoyaltiesTiers = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PasseportDeServices = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoElearning = 33,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutAvisEcheance", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum StatutAvisEcheance : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Brouillon = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PretAEnvoye = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Traité = 279640002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rejete = 279640003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Annule = 279640004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HardBounce = 279640005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EncoursTraitementCegedim = 279640006,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutCompetence", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutCompetence : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StatutA = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StatutB = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutDemande", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum StatutDemande : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resolue = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Annulee = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutDevis", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum StatutDevis : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Brouillon = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actif = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Conclu = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ferme = 100000003,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutDossierStagiaire", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum StatutDossierStagiaire : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnCours = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Annule = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AbsenceNonJustifiee = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnnuleHorsDelais = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Present = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AbsenceJustifiee = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnnuleSage = 100000006,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutFactureElectronique", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum StatutFactureElectronique : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Traite = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnCoursDeTraitement = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rejetee = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hardbounce = 100000003,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutImpaye", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutImpaye : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paye = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnAttente = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnReglement = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Relance = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contentieux = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutJuridique", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutJuridique : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnActivite = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Redressementjudiciaire = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LiquidationJudiciaire = 279640002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CessationActivite = 279640003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Precontentieux = 279640004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dîsparu = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Radiation = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proceduredesauvegarde = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Plandecontinuation = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Plandecession = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contentieux = 100000000,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutLead", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum StatutLead : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ouvert = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inclus = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exclus = 100000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutMAJGratuite", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutMAJGratuite : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Demande = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reussi = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Echec = 100000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutMandat", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutMandat : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incomplet = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactif = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actif = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnAttenteEnvoiAuDebiteurPourSignature = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnvoyeAuDebiteur = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SigneParLeDebiteur = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Clos = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Revoque = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Annule = 100000008,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutOpportunite", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum StatutOpportunite : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ouvert = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Conclu = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Perdu = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutPaiement", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum StatutPaiement : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AN = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ER = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RC = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ET = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EE = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AR = 100000005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutPaiementParc", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutPaiementParc : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegleTotal = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReglePartiel = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonRegle = 100000005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutPartenaire", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutPartenaire : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PasActivite = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireProspect = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireActif = 279640002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireInactif = 279640003,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutTechnique", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutTechnique : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actif = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactif = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutTiers", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutTiers : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PasActivite = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prospect = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actif = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactif = 100000003,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutTypePartenariat", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum StatutTypePartenariat : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actif = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactif = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatutValidation", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum StatutValidation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accordee = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rejetee = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnAttente = 100000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SupportDiffusion", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum SupportDiffusion : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CDDVD = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownLoad = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreInstall = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POSA = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CleUsb = 100000005,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ThemeCampagne", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public enum ThemeCampagne : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Legale = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Produit = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SerciesUpSell = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Services = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewsletterCommerciale = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InformationContenu = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnimationConcoursChallenge = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvenementsSAGE = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutresEvenements = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Partenariats = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Promotions = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReferencementEnseigne = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TypologieEnseigne = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QualificationDataCollect = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Abonnement = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Parrainage = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParcourFidelisation = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreventionRetention = 100000017,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TraitementReabonnement", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TraitementReabonnement : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonReabonne = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DevisEnCours = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Facture = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Selectionne = 100000003,
    }
}
