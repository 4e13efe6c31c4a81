namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Les types de compteurs
    /// Les valeurs : "fp_.." sont utilisés comme code des compteurs dans le table Compteur/Quantité des licences
    /// A part les valeurs : 16,17 du type fp_ qui sont des types a éliminer après migration.
    /// La valeur None les autres codes numériques d'avant le type fp_.
    /// Precision : le type fp_ a une valeur unique, c'est la valeur concaténée par le prefx "FP" qui
    /// fait la valeur numérique. voir le mathode ConvertToIntFirstOrDefaultToNone dans le schema Objet ServeurCompteur
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeCompteur", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeCompteur {
        
        /// <summary>
        /// 
        /// PLus utilisé , Autrefois : FP=0
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,

        /// <summary>
        /// Le nombre d’utilisateurs
        /// Formule pour les compteurs : Count(UtilisateursNommés, type=PleinDroit or type=Consultatif)
        /// Autrefois : FP=1
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursNommes = 1,
        
        /// <summary>
        /// Le nombre d’utilisateurs simultanés
        /// Formule : Count(UtilisateursSimultanes, type=PleinDroit or type=Consultatif)
        /// Autrefois : FP=2
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursSimultanes = 2,
        
        /// <summary>
        /// Nombre de licences de l'affaire
        /// Formule : Count(Licences)
        /// Autrefois : FP=3
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreLicenses = 3,
        
        /// <summary>
        /// Le nombre de participants à la formation
        /// Formule : Count(UtilisateursNommés, type=PleinDroit or type=Consultatif)
        /// Autrefois : FP=4
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreParticipantsFormation = 4,
        
        /// <summary>
        /// Le nombre de sites.
        /// Autrefois : FP=5
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSitesClients = 5,
        
        /// <summary>
        /// Le nombre de SIREN.
        /// **************
        /// Il est maintenant intéressant de prendre en compte le nombre de sociétés (fichiers SM01).
        /// Ce nombre de sociétés est reporté automatiquement en compte SIREN si on choisit ce type de compteur.
        /// ***************
        /// Nombre de SIREN règlementaires.
        /// Autrefois : FP=6
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSIREN = 6,
        
        /// <summary>
        /// Le nombre de SIRET.
        /// **************
        /// Il est maintenant intéressant de prendre en compte le nombre de dossiers (fichiers DO01).
        /// Ce nombre de fichiers DO1 est reporté automatiquement en compte SIRET si on choisit ce type de compteur.
        /// ***************
        /// Nombre de SIRET règlementaires pour lesquels vous produisez des données.
        /// Autrefois : FP=7
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSIRET = 7,
        
        /// <summary>
        /// Le nombre de salariés
        /// *********
        /// Ce compteur peut automatiquement être renseigné par calcul du nombre de fichiers Bulletins ( fichiers BS00).
        /// **********
        /// Autrefois : FP=8
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSalaries = 8,
        
        /// <summary>
        /// 
        /// Autrefois : FP=9
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_ClientsCabinet = 9,
        
        /// <summary>
        /// 
        /// Autrefois : FP=10
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreDossiersTransferes = 10,
        
        /// <summary>
        /// 
        /// Autrefois : FP=11
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreFluxTVA = 11,
        
        /// <summary>
        /// 
        /// Autrefois : FP=12
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreFichiersEDI = 12,
        
        /// <summary>
        /// Le nombre d’utilisateurs installés ( en cours actives )
        /// Formule : Count(UtilisateursInstaller )
        /// Autrefois : FP=13
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursPleins = 13,
        
        /// <summary>
        /// 
        /// Formule : Count(UtilisateursConsultatifs) + Sum(UtilisateursOperationnels.ProfilConcurrentOperationnel) + Sum(UtilisateursAcquisition.ProfilConcurrentAcquisition)
        /// Autrefois : FP=14
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursConsultatifs = 14,
        
        /// <summary>
        /// 
        /// Autrefois : FP=15
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursDeveloppeurs = 15,
        
        /// <summary>
        /// Le nombre d’utilisateurs simultanés ( Pb de notation : = Utilisateurs Commerciaux )
        /// Formule : Count(UtilisateursOperationnels)
        /// ******************
        /// Quand on importe un contrat, le nombre d'utilisateurs Opérationnels (Orange ou Noir) est mis dans le compteur des utilisateurs comptables simultanés
        /// ******************
        /// Autrefois : FP=16
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursOperationnels = 16,
        
        /// <summary>
        /// 
        /// Autrefois : FP=17
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursWebService = 17,
        
        /// <summary>
        /// 
        /// Formule : Count(LicencesConcurrentes)
        /// Autrefois : FP=18
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursCRMExpress = 18,
        
        /// <summary>
        /// 
        /// Formule : Count( UtilisateursNommés, type=PLEIN DROIT or type=CONSULTATIF)
        /// Autrefois : FP=19
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursCRMStandard = 19,
        
        /// <summary>
        /// 
        /// Formule : Count(UtilisateursNommés, type=PLEIN DROIT or type=CONSULTATIF)
        /// Autrefois : FP=20
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursCRMAvance = 20,
        
        /// <summary>
        /// 
        /// Autrefois : FP=21
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursGMAOAtelier = 21,
        
        /// <summary>
        /// 
        /// Autrefois : FP=22
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursGPAO = 22,
        
        /// <summary>
        /// Le nombre d’utilisateurs utilisant GPAO Acquisition.
        /// Formule (si contrat): Count({UtilisateursOperationnels.valeur=GPAO ET UtilisateursOperationnels.solution=ACQUISITION ou OUVERTURE ou RECEPTION ou CORRESPONDANT})
        /// Formule (si devis) : Count([acquisition-verte]) + [acquisition-orange] ou [acquisition-noire] ou [acquisition-ouverture]  ou [acquisition-reception] ou [acquisition-correspondant]) 
        /// *************************************
        /// Il s'agit ici du comportement du devis. 
        /// ********************
        /// Autrefois : FP=23
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursAcquisitionGPAO = 23,
        
        /// <summary>
        /// 
        /// Formule :Sum(UtilisateursEtendus.quantite)
        /// Autrefois : FP=24
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursEtendus = 24,
        
        /// <summary>
        /// 
        /// Formule : Count(LicencesConcurrentes)
        /// Autrefois : FP=25
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursClientServeur = 25,
        
        /// <summary>
        /// 
        /// Autrefois : FP=26
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursGMAO = 26,
        
        /// <summary>
        /// 
        /// Autrefois : FP=27
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursAPS = 27,
        
        /// <summary>
        /// 
        /// Autrefois : FP=28
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursQualite = 28,
        
        /// <summary>
        /// 
        /// Autrefois : FP=29
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreLotsPreimprimes = 29,
        
        /// <summary>
        /// Le nombre d'utilisateurs étendus (Prépayé)
        /// Formule : Sum(UtilisateursEtendus.Quantité)
        /// Autrefois : FP=30
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_UtilisateursEtendus = 30,
        
        /// <summary>
        /// 
        /// Autrefois : FP=31
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreMagasins = 31,
        
        /// <summary>
        /// 
        /// Autrefois : FP=32
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreLegislation = 32,
        
        /// <summary>
        /// Le nombre d’immobilisations ( fichiers cerfa 2561*01 contenus dans tous les fichiers DAS2 )
        /// Formule : count(fichiers cerfa 2561*01)
        /// Autrefois : FP=33
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreImmobilisations = 33,
        
        /// <summary>
        /// 
        /// Autrefois : FP=34
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateursRuntime = 34,
        
        /// <summary>
        /// 
        /// Autrefois : FP=35
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreCentralePesee = 35,
        
        /// <summary>
        /// 
        /// Autrefois : FP=36
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSessionsBatch = 36,
        
        /// <summary>
        /// 
        /// Autrefois : FP=37
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreCanal = 37,
        
        /// <summary>
        /// 
        /// Autrefois : FP=38
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreServeur = 38,
        
        /// <summary>
        /// 
        /// Autrefois : FP=39
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreProcesseur = 39,
        
        /// <summary>
        /// 
        /// Autrefois : FP=40
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreEntrepot = 40,
        
        /// <summary>
        /// 
        /// Autrefois : FP=41
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreEntrepotsRF = 41,
        
        /// <summary>
        /// 
        /// Autrefois : FP=42
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSetUp = 42,
        
        /// <summary>
        /// 
        /// Autrefois : FP=43
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSignataire = 43,
        
        /// <summary>
        /// 
        /// Autrefois : FP=44
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSociete = 44,
        
        /// <summary>
        /// 
        /// Autrefois : FP=45
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreComptes = 45,
        
        /// <summary>
        /// 
        /// Autrefois : FP=46
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreBanques = 46,
        
        /// <summary>
        /// 
        /// Autrefois : FP=47
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreFI = 47,
        
        /// <summary>
        /// 
        /// Autrefois : FP=48
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Pack = 48,
        
        /// <summary>
        /// 
        /// Autrefois : FP=49
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Bulletin = 49,
        
        /// <summary>
        /// 
        /// Autrefois : FP=50
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreSalaries_REF = 50,
        
        /// <summary>
        /// 
        /// Autrefois : FP=51
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreConnexions = 51,
        
        /// <summary>
        /// 
        /// Autrefois : FP=52
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_2Core = 52,
        
        /// <summary>
        /// 
        /// Autrefois : FP=53
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreGaranties = 53,
        
        /// <summary>
        /// 
        /// Autrefois : FP=54
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreMandats = 54,
        
        /// <summary>
        /// 
        /// Autrefois : FP=55
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreUtilisateurs = 55,
        
        /// <summary>
        /// Le nombre de jours ( si Pack = 4)
        /// Formule : Sum(Durée)
        /// Autrefois : FP=56
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Jours = 56,
        
        /// <summary>
        /// 
        /// Autrefois : FP=57
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Go = 57,
        
        /// <summary>
        /// 
        /// Autrefois : FP=58
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreBiens = 58,
        
        /// <summary>
        /// 
        /// Autrefois : FP=59
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NoteFrais = 59,
        
        /// <summary>
        /// 
        /// Autrefois : FP=60
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Mo = 60,
        
        /// <summary>
        /// 
        /// Autrefois : FP=61
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreRegime = 61,
        
        /// <summary>
        /// 
        /// Autrefois : FP=62
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Pack_1000CV = 62,
        
        /// <summary>
        /// 
        /// Autrefois : FP=63
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Factures = 63,
        
        /// <summary>
        /// 
        /// Autrefois : FP=64
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Heures = 64,
        
        /// <summary>
        /// 
        /// Autrefois : FP=65
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbreDossiers = 65,
        
        /// <summary>
        /// Le nombre de documents scannés.
        /// Autrefois : FP=66
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_NbrDocuments = 66,
        
        /// <summary>
        /// Le chiffre d'affaires en M€, autrefois : FP=67 
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_CAenMdEuro = 67,
        
        /// <summary>
        /// 
        /// Autrefois : FP=68
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Connecteur = 68,
        
        /// <summary>
        /// 
        /// Autrefois : FP=69
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Base = 69,
        
        /// <summary>
        /// 
        /// Autrefois : FP=70
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fp_Jetons = 70,
    }
}
