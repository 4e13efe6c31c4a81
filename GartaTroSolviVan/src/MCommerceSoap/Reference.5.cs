namespace GartaTro.SolviVan.MCommerceSoap {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NaturePartenaire", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum NaturePartenaire : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Influenceur = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prescripteur = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Revendeur = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevendeurForme = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireAgree = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Distributeur = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevendeurExport = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integrateur = 100000008,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NiveauAgrement", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum NiveauAgrement : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Silver = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gold = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Platinum = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Platinum10 = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT1 = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT2 = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT3 = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT4 = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT5 = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT6 = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT7 = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT8 = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT9 = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT10 = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT11 = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT1 = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT2 = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT3 = 100000017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT4 = 100000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT5 = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT6 = 100000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT7 = 100000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT8 = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT9 = 100000023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pme10 = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT11 = 100000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT12 = 100000026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT13 = 100000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT14 = 100000028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpT1 = 100000029,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpT2 = 100000030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpT3 = 100000031,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeT12 = 100000032,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpT4 = 100000033,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpT5 = 100000034,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpT6 = 100000035,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PmeT15 = 100000036,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PEAgreesT1 = 100000037,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PEAgreesT2 = 100000038,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PEAgreesT3 = 100000039,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PEAgreesT4 = 100000040,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PEAgreesT5 = 100000041,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PERST1 = 100000042,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PERST2 = 100000043,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Platinum5 = 100000044,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bronze = 100000045,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accredited = 100000046,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpertT1 = 100000047,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Authorized = 100000048,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NiveauPrestation", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum NiveauPrestation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Standard = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Avancee = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JeDecouvre = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JePratique = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normale = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Express = 100000005,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Flash = 100000006,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Etendue = 100000007,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Privilege = 100000008,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Excellence = 100000009,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Classique = 1000000010,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TMA = 1000000011,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SAAS = 1000000012,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Platinium = 1000000013,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModeCommercialisation", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum ModeCommercialisation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DroitSouscriptionUsage = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DroitEntreeLogicielDroitUsageAnnuel = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SAAS = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modelicence = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prestation = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceConnect = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Autres = 100000006,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModeReglement", Namespace="http://schemas.datacontract.org/2004/07/SM.Common.Entities")]
    [System.SerializableAttribute()]
    public enum ModeReglement : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CBCPT = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CH0C = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CH0N = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CH30FDM = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CH30N = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CH45FDM = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CH45N = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CH60FDM = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CH60N = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CHD = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CHS = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR0N = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR30FDM = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR30N = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR30ND = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR45FDM = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR45N = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR45ND = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR50ND = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR60FDM = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR60N = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCR60ND = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MANDATADM = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR02F = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR03F = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR04F = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR05F = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR06F = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR07F = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR08F = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR09F = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR10F = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR11F = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PREL12M05 = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PREL12M25 = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PREL30J = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRELF = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIR30N = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIR45N = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIR60N = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIRC = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR01F = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CH30N15 = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIR30N15 = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIR45FDM = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIR0N = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRELT430N = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIR30FDM = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIR60FDM = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PREL20SAAS = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PREL45J = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PREL60J = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PREL12M10 = 60,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PREL10SBC = 61,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MotifExclusion", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum MotifExclusion : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttRecette = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlusieursFactures = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FactDetaillee = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FactSurAnneeCivile = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttBdc = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrimEchu = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IndexMaintCa = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContratRepliPdtArrete = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MigrationEnCours = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransfertEnCours = 100000017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AgrementEchu = 100000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnomalieFicheTiers = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnomalieModeReglement = 100000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnomalieRemisePartenaire = 100000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnomalieTarifs = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnomalieParc = 100000023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttenteBonCommande = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArretOffre = 100000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ciblage = 100000026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pays = 100000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OPE_SPEFY16 = 100000030,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LigneProduit", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum LigneProduit : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Apibatiment = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Apicommerce = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Apimecanique = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Apinegoce = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Apiservices = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Apisante = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ciel_Evolution = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ciel_Facile = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ciel_Integrale = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ciel_Millesime = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ciel_Auto_Entrepreneur = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_1000 = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_100_Classique = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_100_I7 = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_30_Classique = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_30_I7 = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_30_Start = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Acquisition_Experts = 100000017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sbe = 100000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Conseils_Experts = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Erp_X3 = 100000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Fixed_Assets = 100000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Gestion_Cabinet_Experts = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Geode = 100000023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_X3_People = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Paie_et_Rh_Sage_30 = 100000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Production_Experts = 100000026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Paie_et_Rh = 100000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Paie_et_Rh_Start = 100000028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Sales_Logix = 100000029,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_X3_Frp = 100000030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Universe = 100000031,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ligne_Generique_Ciel = 100000032,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ligne_Generique_Pe = 100000033,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ligne_Generique_Pme = 100000034,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ligne_Generique_Ec = 100000035,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ligne_Generique_Mge = 100000036,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ligne_Generique_Export = 100000037,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Paie = 100000038,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Paie_Edition_Pilotee = 100000039,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Start_Paie = 100000040,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_100_Paie_I7 = 100000041,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_30_Paie_I7 = 100000042,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_ERP_Paie_I7 = 100000043,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_IRH_I7 = 100000044,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Services_Bureau = 100000045,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_100_Batiment_MS_Access = 100000046,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_30_Batiment_MS_Access = 100000047,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERP_Batiment_SQL_Express_et_Server = 100000048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ciel_eService_Paye = 100000049,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ligne_Generique_Sage = 100000050,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_100_S100c = 100000051,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_ERP_i7 = 100000052,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_HR_Online = 100000053,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Live = 100000054,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_50C = 100000055,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_People = 100000056,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_GE_Connect = 100000057,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Batigest_Connect = 100000058,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SaaS100_Payroll = 100000059,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SageBusinessCloud_BMS = 100000060,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPC_FRP_1000 = 100000061,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPC_Paie = 100000062,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPC_100 = 100000063,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Intacct = 100000064,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sage_Industrie = 100000065,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NiveauFonctionnel", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum NiveauFonctionnel : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Base = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pack = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackPlus = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SélectionI = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SélectionII = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Standard = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Premium = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Evolution = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Artisan = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Express = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Essentials = 100000010,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NiveauCompetence", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum NiveauCompetence : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NiveauA = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NiveauB = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NomCompetence", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum NomCompetence : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NomA = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NomB = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LangageProgrammation", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum LangageProgrammation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LangageA = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LangageB = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MotifAbandon", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum MotifAbandon : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DifficultesFinancieres = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalisationFonction = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Offretropcomplexe = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArretOffreParSage = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResiliationRevendeurPourAutreRevendeur = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResiliationRevendeurPourSage = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MauvaiseAccessibilite = 100000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resolutionproblemeinadequate = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Centralisationcontrats = 100000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CessationActiviteInvaliditeDeces = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsatisfactionPolitiqueTarifaire = 100000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProduitDepassantCompetences = 100000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RelationClientPasSuivi = 100000033,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RelationClientPolitiqueCommerciale = 100000034,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResiliationSageSanctionPolicy = 100000035,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SubstitutionparSBC = 100000036,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModeRevalorisation", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum ModeRevalorisation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Catalogue = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Indicielle = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nulle = 100000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LifeTimeEtat", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum LifeTimeEtat : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Suspendu = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactif = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Avoirise = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vendu = 279640000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 279640001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resilie = 279640002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NiveauDifficulteDemandePartenaire", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public enum NiveauDifficulteDemandePartenaire : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Niveau1 = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Niveau2 = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Niveau3 = 100000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NiveauDifficulteDemandeSage", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public enum NiveauDifficulteDemandeSage : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Niveau1 = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Niveau2 = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Niveau3 = 100000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OSClient", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum OSClient : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Windows = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MacOS = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Linux = 100000002,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OSServer", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    [System.SerializableAttribute()]
    public enum OSServer : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MicrosoftWindows2000Server = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MicrosoftWindows2003Server = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MicrosoftWindows2008Server = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MicrosoftWindows2012Server = 100000003,
    }
}
