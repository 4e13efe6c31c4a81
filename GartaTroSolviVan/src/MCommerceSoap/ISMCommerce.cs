#pragma warning disable 1591

namespace GartaTro.SolviVan.MCommerceSoap {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MCommerceSoap.ISMCommerce")]
    public interface ISMCommerce {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/Ping", ReplyAction="http://tempuri.org/ISMCommerce/PingResponse")]
        string Ping(string pingString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/Ping", ReplyAction="http://tempuri.org/ISMCommerce/PingResponse")]
        System.Threading.Tasks.Task<string> PingAsync(string pingString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPieceByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetPieceByPivotIdResponse")]
        MPiece GetPieceByPivotId(long pivotid, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPieceByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetPieceByPivotIdResponse")]
        System.Threading.Tasks.Task<MPiece> GetPieceByPivotIdAsync(long pivotid, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPieceBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetPieceBySiIdResponse")]
        MPiece GetPieceBySiId(string siid, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPieceBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetPieceBySiIdResponse")]
        System.Threading.Tasks.Task<MPiece> GetPieceBySiIdAsync(string siid, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByDateModificationResponse")]
        MPiece[] GetPiecesByDateModification(System.DateTime superiororegaldatepivot, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByDateModificationResponse")]
        System.Threading.Tasks.Task<MPiece[]> GetPiecesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPieceByNumPiece", ReplyAction="http://tempuri.org/ISMCommerce/GetPieceByNumPieceResponse")]
        MPiece GetPieceByNumPiece(string numpiece, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPieceByNumPiece", ReplyAction="http://tempuri.org/ISMCommerce/GetPieceByNumPieceResponse")]
        System.Threading.Tasks.Task<MPiece> GetPieceByNumPieceAsync(string numpiece, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandPiece", ReplyAction="http://tempuri.org/ISMCommerce/ExpandPieceResponse")]
        MPiece ExpandPiece(MPiece piece, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandPiece", ReplyAction="http://tempuri.org/ISMCommerce/ExpandPieceResponse")]
        System.Threading.Tasks.Task<MPiece> ExpandPieceAsync(MPiece piece, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByDateFacture", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByDateFactureResponse")]
        MPiece[] GetPiecesByDateFacture(System.DateTime superiororegaldatefacture, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByDateFacture", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByDateFactureResponse")]
        System.Threading.Tasks.Task<MPiece[]> GetPiecesByDateFactureAsync(System.DateTime superiororegaldatefacture, TypePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurPivotIdResponse")]
        MPieces GetPiecesByTiersPayeurPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurPivotIdResponse")]
        System.Threading.Tasks.Task<MPieces> GetPiecesByTiersPayeurPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurSiIdResponse")]
        MPieces GetPiecesByTiersPayeurSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurSiIdResponse")]
        System.Threading.Tasks.Task<MPieces> GetPiecesByTiersPayeurSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurCode", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurCodeResponse")]
        MPieces GetPiecesByTiersPayeurCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurCode", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersPayeurCodeResponse")]
        System.Threading.Tasks.Task<MPieces> GetPiecesByTiersPayeurCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersFacturePivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersFacturePivotIdResponse")]
        MPieces GetPiecesByTiersFacturePivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersFacturePivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersFacturePivotIdResponse")]
        System.Threading.Tasks.Task<MPieces> GetPiecesByTiersFacturePivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersFactureSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersFactureSiIdResponse")]
        MPieces GetPiecesByTiersFactureSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersFactureSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersFactureSiIdResponse")]
        System.Threading.Tasks.Task<MPieces> GetPiecesByTiersFactureSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersFactureCode", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersFactureCodeResponse")]
        MPieces GetPiecesByTiersFactureCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByTiersFactureCode", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByTiersFactureCodeResponse")]
        System.Threading.Tasks.Task<MPieces> GetPiecesByTiersFactureCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByDatesByTiersFacture", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByDatesByTiersFactureResponse")]
        MPieces GetPiecesByDatesByTiersFacture(long pivotid, System.DateTime debut, System.DateTime fin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetPiecesByDatesByTiersFacture", ReplyAction="http://tempuri.org/ISMCommerce/GetPiecesByDatesByTiersFactureResponse")]
        System.Threading.Tasks.Task<MPieces> GetPiecesByDatesByTiersFactureAsync(long pivotid, System.DateTime debut, System.DateTime fin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignePieceByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetLignePieceByPivotIdResponse")]
        MLignePiece GetLignePieceByPivotId(long pivotid, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignePieceByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetLignePieceByPivotIdResponse")]
        System.Threading.Tasks.Task<MLignePiece> GetLignePieceByPivotIdAsync(long pivotid, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignePieceBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetLignePieceBySiIdResponse")]
        MLignePiece GetLignePieceBySiId(string siid, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignePieceBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetLignePieceBySiIdResponse")]
        System.Threading.Tasks.Task<MLignePiece> GetLignePieceBySiIdAsync(string siid, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateModificationResponse")]
        MLignePiece[] GetLignesPiecesByDateModification(System.DateTime superiororegaldatepivot, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateModificationResponse")]
        System.Threading.Tasks.Task<MLignePiece[]> GetLignesPiecesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateDebutPeriode", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateDebutPeriodeResponse")]
        MLignePiece[] GetLignesPiecesByDateDebutPeriode(System.DateTime superiororegaldatedebutperiode, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateDebutPeriode", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateDebutPeriodeResponse")]
        System.Threading.Tasks.Task<MLignePiece[]> GetLignesPiecesByDateDebutPeriodeAsync(System.DateTime superiororegaldatedebutperiode, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateFinPeriode", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateFinPeriodeResponse")]
        MLignePiece[] GetLignesPiecesByDateFinPeriode(System.DateTime superiororegaldatefinperiode, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateFinPeriode", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByDateFinPeriodeResponse")]
        System.Threading.Tasks.Task<MLignePiece[]> GetLignesPiecesByDateFinPeriodeAsync(System.DateTime superiororegaldatefinperiode, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandLignePiece", ReplyAction="http://tempuri.org/ISMCommerce/ExpandLignePieceResponse")]
        MLignePiece ExpandLignePiece(MLignePiece lignepiece, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandLignePiece", ReplyAction="http://tempuri.org/ISMCommerce/ExpandLignePieceResponse")]
        System.Threading.Tasks.Task<MLignePiece> ExpandLignePieceAsync(MLignePiece lignepiece, TypeLignePieceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurPivotIdResponse")]
        MLignesPieces GetLignesPiecesByTiersUtilisateurPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurPivotIdResponse")]
        System.Threading.Tasks.Task<MLignesPieces> GetLignesPiecesByTiersUtilisateurPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurSiIdResponse")]
        MLignesPieces GetLignesPiecesByTiersUtilisateurSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurSiIdResponse")]
        System.Threading.Tasks.Task<MLignesPieces> GetLignesPiecesByTiersUtilisateurSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurCode", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurCodeResponse")]
        MLignesPieces GetLignesPiecesByTiersUtilisateurCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurCode", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesPiecesByTiersUtilisateurCodeResponse")]
        System.Threading.Tasks.Task<MLignesPieces> GetLignesPiecesByTiersUtilisateurCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisTemplate", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisTemplateResponse")]
        MDevis GetDevisTemplate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisTemplate", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisTemplateResponse")]
        System.Threading.Tasks.Task<MDevis> GetDevisTemplateAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisByPivotIdResponse")]
        MDevis GetDevisByPivotId(long pivotid, TypeDevisEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisByPivotIdResponse")]
        System.Threading.Tasks.Task<MDevis> GetDevisByPivotIdAsync(long pivotid, TypeDevisEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisBySiIdResponse")]
        MDevis GetDevisBySiId(string siid, TypeDevisEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisBySiIdResponse")]
        System.Threading.Tasks.Task<MDevis> GetDevisBySiIdAsync(string siid, TypeDevisEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByDateModificationResponse")]
        MDevis[] GetDevisListByDateModification(System.DateTime superiororegaldatepivot, TypeDevisEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByDateModificationResponse")]
        System.Threading.Tasks.Task<MDevis[]> GetDevisListByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeDevisEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByTiersPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByTiersPivotIdResponse")]
        MDevisList GetDevisListByTiersPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByTiersPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByTiersPivotIdResponse")]
        System.Threading.Tasks.Task<MDevisList> GetDevisListByTiersPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByTiersSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByTiersSiIdResponse")]
        MDevisList GetDevisListByTiersSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByTiersSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByTiersSiIdResponse")]
        System.Threading.Tasks.Task<MDevisList> GetDevisListByTiersSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByTiersCode", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByTiersCodeResponse")]
        MDevisList GetDevisListByTiersCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByTiersCode", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByTiersCodeResponse")]
        System.Threading.Tasks.Task<MDevisList> GetDevisListByTiersCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurPivotIdResponse")]
        MDevisList GetDevisListByRevendeurPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurPivotIdResponse")]
        System.Threading.Tasks.Task<MDevisList> GetDevisListByRevendeurPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurSiIdResponse")]
        MDevisList GetDevisListByRevendeurSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurSiIdResponse")]
        System.Threading.Tasks.Task<MDevisList> GetDevisListByRevendeurSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurCode", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurCodeResponse")]
        MDevisList GetDevisListByRevendeurCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurCode", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisListByRevendeurCodeResponse")]
        System.Threading.Tasks.Task<MDevisList> GetDevisListByRevendeurCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/InitDevis", ReplyAction="http://tempuri.org/ISMCommerce/InitDevisResponse")]
        MDevis InitDevis(long tierspivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/InitDevis", ReplyAction="http://tempuri.org/ISMCommerce/InitDevisResponse")]
        System.Threading.Tasks.Task<MDevis> InitDevisAsync(long tierspivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddDevis", ReplyAction="http://tempuri.org/ISMCommerce/AddDevisResponse")]
        CrudEntityResult AddDevis(MDevis newDevis);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddDevis", ReplyAction="http://tempuri.org/ISMCommerce/AddDevisResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> AddDevisAsync(MDevis newDevis);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/DeleteDevis", ReplyAction="http://tempuri.org/ISMCommerce/DeleteDevisResponse")]
        CrudEntityResult DeleteDevis(MDevis Devistodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/DeleteDevis", ReplyAction="http://tempuri.org/ISMCommerce/DeleteDevisResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> DeleteDevisAsync(MDevis Devistodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyDevis", ReplyAction="http://tempuri.org/ISMCommerce/ModifyDevisResponse")]
        CrudEntityResult ModifyDevis(MDevis modifiedDevis);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyDevis", ReplyAction="http://tempuri.org/ISMCommerce/ModifyDevisResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> ModifyDevisAsync(MDevis modifiedDevis);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetProduitByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetProduitByPivotIdResponse")]
        MProduit GetProduitByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetProduitByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetProduitByPivotIdResponse")]
        System.Threading.Tasks.Task<MProduit> GetProduitByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetProduitBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetProduitBySiIdResponse")]
        MProduit GetProduitBySiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetProduitBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetProduitBySiIdResponse")]
        System.Threading.Tasks.Task<MProduit> GetProduitBySiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetProduits", ReplyAction="http://tempuri.org/ISMCommerce/GetProduitsResponse")]
        MProduits GetProduits(string bu, string ligneProduit, Typologie typologie, SousTypologie sousTypologie, string reference, ProtectionSpecifique protectionSpecifique);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetProduits", ReplyAction="http://tempuri.org/ISMCommerce/GetProduitsResponse")]
        System.Threading.Tasks.Task<MProduits> GetProduitsAsync(string bu, string ligneProduit, Typologie typologie, SousTypologie sousTypologie, string reference, ProtectionSpecifique protectionSpecifique);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportuniteByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportuniteByPivotIdResponse")]
        MOpportunite GetOpportuniteByPivotId(long pivotid, TypeOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportuniteByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportuniteByPivotIdResponse")]
        System.Threading.Tasks.Task<MOpportunite> GetOpportuniteByPivotIdAsync(long pivotid, TypeOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportuniteBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportuniteBySiIdResponse")]
        MOpportunite GetOpportuniteBySiId(string siid, TypeOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportuniteBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportuniteBySiIdResponse")]
        System.Threading.Tasks.Task<MOpportunite> GetOpportuniteBySiIdAsync(string siid, TypeOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByDateModificationResponse")]
        MOpportunite[] GetOpportunitesByDateModification(System.DateTime superiororegaldatepivot, TypeOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByDateModificationResponse")]
        System.Threading.Tasks.Task<MOpportunite[]> GetOpportunitesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandOpportunite", ReplyAction="http://tempuri.org/ISMCommerce/ExpandOpportuniteResponse")]
        MOpportunite ExpandOpportunite(MOpportunite ligneopportunite, TypeOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandOpportunite", ReplyAction="http://tempuri.org/ISMCommerce/ExpandOpportuniteResponse")]
        System.Threading.Tasks.Task<MOpportunite> ExpandOpportuniteAsync(MOpportunite ligneopportunite, TypeOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportuniteByNumero", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportuniteByNumeroResponse")]
        MOpportunite GetOpportuniteByNumero(string numopportunite, TypeOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportuniteByNumero", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportuniteByNumeroResponse")]
        System.Threading.Tasks.Task<MOpportunite> GetOpportuniteByNumeroAsync(string numopportunite, TypeOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalPivotIdResponse")]
        MOpportunites GetOpportunitesByClientFinalPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalPivotIdResponse")]
        System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByClientFinalPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalSiIdResponse")]
        MOpportunites GetOpportunitesByClientFinalSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalSiIdResponse")]
        System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByClientFinalSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalCode", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalCodeResponse")]
        MOpportunites GetOpportunitesByClientFinalCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalCode", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByClientFinalCodeResponse")]
        System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByClientFinalCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurPivotIdResponse")]
        MOpportunites GetOpportunitesByRevendeurPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurPivotIdResponse")]
        System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByRevendeurPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurSiIdResponse")]
        MOpportunites GetOpportunitesByRevendeurSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurSiIdResponse")]
        System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByRevendeurSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurCode", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurCodeResponse")]
        MOpportunites GetOpportunitesByRevendeurCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurCode", ReplyAction="http://tempuri.org/ISMCommerce/GetOpportunitesByRevendeurCodeResponse")]
        System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByRevendeurCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyOpportunite", ReplyAction="http://tempuri.org/ISMCommerce/ModifyOpportuniteResponse")]
        CrudEntityResult ModifyOpportunite(MOpportunite modifiedOpportunite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyOpportunite", ReplyAction="http://tempuri.org/ISMCommerce/ModifyOpportuniteResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> ModifyOpportuniteAsync(MOpportunite modifiedOpportunite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLigneOpportuniteByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetLigneOpportuniteByPivotIdResponse")]
        MLigneOpportunite GetLigneOpportuniteByPivotId(long pivotid, TypeLigneOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLigneOpportuniteByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetLigneOpportuniteByPivotIdResponse")]
        System.Threading.Tasks.Task<MLigneOpportunite> GetLigneOpportuniteByPivotIdAsync(long pivotid, TypeLigneOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLigneOpportuniteBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetLigneOpportuniteBySiIdResponse")]
        MLigneOpportunite GetLigneOpportuniteBySiId(string siid, TypeLigneOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLigneOpportuniteBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetLigneOpportuniteBySiIdResponse")]
        System.Threading.Tasks.Task<MLigneOpportunite> GetLigneOpportuniteBySiIdAsync(string siid, TypeLigneOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesOpportunitesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesOpportunitesByDateModificationResponse")]
        MLigneOpportunite[] GetLignesOpportunitesByDateModification(System.DateTime superiororegaldatepivot, TypeLigneOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLignesOpportunitesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetLignesOpportunitesByDateModificationResponse")]
        System.Threading.Tasks.Task<MLigneOpportunite[]> GetLignesOpportunitesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeLigneOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandLigneOpportunite", ReplyAction="http://tempuri.org/ISMCommerce/ExpandLigneOpportuniteResponse")]
        MLigneOpportunite ExpandLigneOpportunite(MLigneOpportunite ligneopportunite, TypeLigneOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandLigneOpportunite", ReplyAction="http://tempuri.org/ISMCommerce/ExpandLigneOpportuniteResponse")]
        System.Threading.Tasks.Task<MLigneOpportunite> ExpandLigneOpportuniteAsync(MLigneOpportunite ligneopportunite, TypeLigneOpportuniteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddLigneOpportunite", ReplyAction="http://tempuri.org/ISMCommerce/AddLigneOpportuniteResponse")]
        CrudEntityResult AddLigneOpportunite(MLigneOpportunite newLigneOpportunite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddLigneOpportunite", ReplyAction="http://tempuri.org/ISMCommerce/AddLigneOpportuniteResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> AddLigneOpportuniteAsync(MLigneOpportunite newLigneOpportunite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyLigneOpportunite", ReplyAction="http://tempuri.org/ISMCommerce/ModifyLigneOpportuniteResponse")]
        CrudEntityResult ModifyLigneOpportunite(MLigneOpportunite modifiedLigneOpportunite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyLigneOpportunite", ReplyAction="http://tempuri.org/ISMCommerce/ModifyLigneOpportuniteResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> ModifyLigneOpportuniteAsync(MLigneOpportunite modifiedLigneOpportunite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionByPivotIdResponse")]
        MSession GetSessionByPivotId(long pivotid, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionByPivotIdResponse")]
        System.Threading.Tasks.Task<MSession> GetSessionByPivotIdAsync(long pivotid, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionBySiIdResponse")]
        MSession GetSessionBySiId(string siid, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionBySiIdResponse")]
        System.Threading.Tasks.Task<MSession> GetSessionBySiIdAsync(string siid, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionsByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionsByDateModificationResponse")]
        MSession[] GetSessionsByDateModification(System.DateTime superiororegaldatepivot, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionsByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionsByDateModificationResponse")]
        System.Threading.Tasks.Task<MSession[]> GetSessionsByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionsByProduitPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionsByProduitPivotIdResponse")]
        MSessions GetSessionsByProduitPivotId(long produitpivotid, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionsByProduitPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionsByProduitPivotIdResponse")]
        System.Threading.Tasks.Task<MSessions> GetSessionsByProduitPivotIdAsync(long produitpivotid, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionsByLigneProduit", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionsByLigneProduitResponse")]
        MSessions GetSessionsByLigneProduit(string ligneproduit, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionsByLigneProduit", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionsByLigneProduitResponse")]
        System.Threading.Tasks.Task<MSessions> GetSessionsByLigneProduitAsync(string ligneproduit, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionByDateDebutSession", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionByDateDebutSessionResponse")]
        MSessions GetSessionByDateDebutSession(System.DateTime superiororegaldatedebutsession, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionByDateDebutSession", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionByDateDebutSessionResponse")]
        System.Threading.Tasks.Task<MSessions> GetSessionByDateDebutSessionAsync(System.DateTime superiororegaldatedebutsession, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionsByDateFinSession", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionsByDateFinSessionResponse")]
        MSessions GetSessionsByDateFinSession(System.DateTime superiororegaldatefinsession, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionsByDateFinSession", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionsByDateFinSessionResponse")]
        System.Threading.Tasks.Task<MSessions> GetSessionsByDateFinSessionAsync(System.DateTime superiororegaldatefinsession, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionsByPeriodeSession", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionsByPeriodeSessionResponse")]
        MSessions GetSessionsByPeriodeSession(System.DateTime superiororegaldatedebut, System.DateTime superiororegaldatefin, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSessionsByPeriodeSession", ReplyAction="http://tempuri.org/ISMCommerce/GetSessionsByPeriodeSessionResponse")]
        System.Threading.Tasks.Task<MSessions> GetSessionsByPeriodeSessionAsync(System.DateTime superiororegaldatedebut, System.DateTime superiororegaldatefin, TypeSessionEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSeanceByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSeanceByPivotIdResponse")]
        MSeance GetSeanceByPivotId(long PivotId, TypeSeanceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSeanceByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSeanceByPivotIdResponse")]
        System.Threading.Tasks.Task<MSeance> GetSeanceByPivotIdAsync(long PivotId, TypeSeanceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSeanceBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetSeanceBySiIdResponse")]
        MSeance GetSeanceBySiId(string siid, TypeSeanceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSeanceBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetSeanceBySiIdResponse")]
        System.Threading.Tasks.Task<MSeance> GetSeanceBySiIdAsync(string siid, TypeSeanceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSiteByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSiteByPivotIdResponse")]
        MSite GetSiteByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSiteByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSiteByPivotIdResponse")]
        System.Threading.Tasks.Task<MSite> GetSiteByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSiteBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetSiteBySiIdResponse")]
        MSite GetSiteBySiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSiteBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetSiteBySiIdResponse")]
        System.Threading.Tasks.Task<MSite> GetSiteBySiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandeByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandeByPivotIdResponse")]
        MDemande GetDemandeByPivotId(long pivotid, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandeByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandeByPivotIdResponse")]
        System.Threading.Tasks.Task<MDemande> GetDemandeByPivotIdAsync(long pivotid, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandeBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandeBySiIdResponse")]
        MDemande GetDemandeBySiId(string siid, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandeBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandeBySiIdResponse")]
        System.Threading.Tasks.Task<MDemande> GetDemandeBySiIdAsync(string siid, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByDateModificationResponse")]
        MDemande[] GetDemandesByDateModification(System.DateTime superiororegaldatepivot, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByDateModificationResponse")]
        System.Threading.Tasks.Task<MDemande[]> GetDemandesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandeByNumero", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandeByNumeroResponse")]
        MDemande GetDemandeByNumero(string numdemande, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandeByNumero", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandeByNumeroResponse")]
        System.Threading.Tasks.Task<MDemande> GetDemandeByNumeroAsync(string numdemande, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandeByNumeroSerie", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandeByNumeroSerieResponse")]
        MDemande GetDemandeByNumeroSerie(string numserie, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandeByNumeroSerie", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandeByNumeroSerieResponse")]
        System.Threading.Tasks.Task<MDemande> GetDemandeByNumeroSerieAsync(string numserie, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByDateCreation", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByDateCreationResponse")]
        MDemande[] GetDemandesByDateCreation(System.DateTime superiororegaldatecreation, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByDateCreation", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByDateCreationResponse")]
        System.Threading.Tasks.Task<MDemande[]> GetDemandesByDateCreationAsync(System.DateTime superiororegaldatecreation, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersPivotIdResponse")]
        MDemandes GetDemandesByTiersPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersPivotIdResponse")]
        System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersPivotIdFilterX", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersPivotIdFilterXResponse")]
        MDemandes GetDemandesByTiersPivotIdFilterX(long pivotid, TypeDemandeEntity ask, string morefilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersPivotIdFilterX", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersPivotIdFilterXResponse")]
        System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersPivotIdFilterXAsync(long pivotid, TypeDemandeEntity ask, string morefilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersSiIdResponse")]
        MDemandes GetDemandesByTiersSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersSiIdResponse")]
        System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersCode", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersCodeResponse")]
        MDemandes GetDemandesByTiersCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersCode", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersCodeResponse")]
        System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalPivotIdResponse")]
        MDemandes GetDemandesByTiersFinalPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalPivotIdResponse")]
        System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersFinalPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalSiIdResponse")]
        MDemandes GetDemandesByTiersFinalSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalSiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalSiIdResponse")]
        System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersFinalSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalCode", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalCodeResponse")]
        MDemandes GetDemandesByTiersFinalCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalCode", ReplyAction="http://tempuri.org/ISMCommerce/GetDemandesByTiersFinalCodeResponse")]
        System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersFinalCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandDemande", ReplyAction="http://tempuri.org/ISMCommerce/ExpandDemandeResponse")]
        MDemande ExpandDemande(MDemande Demande, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandDemande", ReplyAction="http://tempuri.org/ISMCommerce/ExpandDemandeResponse")]
        System.Threading.Tasks.Task<MDemande> ExpandDemandeAsync(MDemande Demande, TypeDemandeEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddDemande", ReplyAction="http://tempuri.org/ISMCommerce/AddDemandeResponse")]
        CrudEntityResult AddDemande(MDemande newDemande);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddDemande", ReplyAction="http://tempuri.org/ISMCommerce/AddDemandeResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> AddDemandeAsync(MDemande newDemande);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/DeleteDemande", ReplyAction="http://tempuri.org/ISMCommerce/DeleteDemandeResponse")]
        CrudEntityResult DeleteDemande(MDemande Demandetodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/DeleteDemande", ReplyAction="http://tempuri.org/ISMCommerce/DeleteDemandeResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> DeleteDemandeAsync(MDemande Demandetodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyDemande", ReplyAction="http://tempuri.org/ISMCommerce/ModifyDemandeResponse")]
        CrudEntityResult ModifyDemande(MDemande modifiedDemande);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyDemande", ReplyAction="http://tempuri.org/ISMCommerce/ModifyDemandeResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> ModifyDemandeAsync(MDemande modifiedDemande);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDossierStagiaireByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDossierStagiaireByPivotIdResponse")]
        MDossierStagiaire GetDossierStagiaireByPivotId(long pivotid, DossierStagiaireEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDossierStagiaireByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDossierStagiaireByPivotIdResponse")]
        System.Threading.Tasks.Task<MDossierStagiaire> GetDossierStagiaireByPivotIdAsync(long pivotid, DossierStagiaireEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDossierStagiaireBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDossierStagiaireBySiIdResponse")]
        MDossierStagiaire GetDossierStagiaireBySiId(string siid, DossierStagiaireEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDossierStagiaireBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetDossierStagiaireBySiIdResponse")]
        System.Threading.Tasks.Task<MDossierStagiaire> GetDossierStagiaireBySiIdAsync(string siid, DossierStagiaireEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActiviteByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetActiviteByPivotIdResponse")]
        MActivite GetActiviteByPivotId(long pivotid, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActiviteByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetActiviteByPivotIdResponse")]
        System.Threading.Tasks.Task<MActivite> GetActiviteByPivotIdAsync(long pivotid, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActiviteBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetActiviteBySiIdResponse")]
        MActivite GetActiviteBySiId(string siid, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActiviteBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetActiviteBySiIdResponse")]
        System.Threading.Tasks.Task<MActivite> GetActiviteBySiIdAsync(string siid, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActivitesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetActivitesByDateModificationResponse")]
        MActivite[] GetActivitesByDateModification(System.DateTime superiororegaldatepivot, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActivitesByDateModification", ReplyAction="http://tempuri.org/ISMCommerce/GetActivitesByDateModificationResponse")]
        System.Threading.Tasks.Task<MActivite[]> GetActivitesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActivitesByDateCreation", ReplyAction="http://tempuri.org/ISMCommerce/GetActivitesByDateCreationResponse")]
        MActivite[] GetActivitesByDateCreation(System.DateTime superiororegaldatecreation, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActivitesByDateCreation", ReplyAction="http://tempuri.org/ISMCommerce/GetActivitesByDateCreationResponse")]
        System.Threading.Tasks.Task<MActivite[]> GetActivitesByDateCreationAsync(System.DateTime superiororegaldatecreation, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActivitesByDemandePivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetActivitesByDemandePivotIdResponse")]
        MActivites GetActivitesByDemandePivotId(long pivotid, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActivitesByDemandePivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetActivitesByDemandePivotIdResponse")]
        System.Threading.Tasks.Task<MActivites> GetActivitesByDemandePivotIdAsync(long pivotid, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActivitesByInterlocuteurPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetActivitesByInterlocuteurPivotIdResponse")]
        MActivites GetActivitesByInterlocuteurPivotId(long pivotid, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetActivitesByInterlocuteurPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetActivitesByInterlocuteurPivotIdResponse")]
        System.Threading.Tasks.Task<MActivites> GetActivitesByInterlocuteurPivotIdAsync(long pivotid, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandActivite", ReplyAction="http://tempuri.org/ISMCommerce/ExpandActiviteResponse")]
        MActivite ExpandActivite(MActivite Activite, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandActivite", ReplyAction="http://tempuri.org/ISMCommerce/ExpandActiviteResponse")]
        System.Threading.Tasks.Task<MActivite> ExpandActiviteAsync(MActivite Activite, TypeActiviteEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddActivite", ReplyAction="http://tempuri.org/ISMCommerce/AddActiviteResponse")]
        CrudEntityResult AddActivite(MActivite newActivite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddActivite", ReplyAction="http://tempuri.org/ISMCommerce/AddActiviteResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> AddActiviteAsync(MActivite newActivite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/DeleteActivite", ReplyAction="http://tempuri.org/ISMCommerce/DeleteActiviteResponse")]
        CrudEntityResult DeleteActivite(MActivite Activitetodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/DeleteActivite", ReplyAction="http://tempuri.org/ISMCommerce/DeleteActiviteResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> DeleteActiviteAsync(MActivite Activitetodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyActivite", ReplyAction="http://tempuri.org/ISMCommerce/ModifyActiviteResponse")]
        CrudEntityResult ModifyActivite(MActivite modifiedActivite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyActivite", ReplyAction="http://tempuri.org/ISMCommerce/ModifyActiviteResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> ModifyActiviteAsync(MActivite modifiedActivite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSuiviConsommationByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSuiviConsommationByPivotIdResponse")]
        MSuiviConsommation GetSuiviConsommationByPivotId(long pivotid, TypeSuiviConsommationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSuiviConsommationByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSuiviConsommationByPivotIdResponse")]
        System.Threading.Tasks.Task<MSuiviConsommation> GetSuiviConsommationByPivotIdAsync(long pivotid, TypeSuiviConsommationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSuiviConsommationBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetSuiviConsommationBySiIdResponse")]
        MSuiviConsommation GetSuiviConsommationBySiId(string siid, TypeSuiviConsommationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSuiviConsommationBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetSuiviConsommationBySiIdResponse")]
        System.Threading.Tasks.Task<MSuiviConsommation> GetSuiviConsommationBySiIdAsync(string siid, TypeSuiviConsommationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByDemandePivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByDemandePivotIdResponse")]
        MSuiviConsommations GetSuiviConsommationsByDemandePivotId(long pivotid, TypeSuiviConsommationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByDemandePivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByDemandePivotIdResponse")]
        System.Threading.Tasks.Task<MSuiviConsommations> GetSuiviConsommationsByDemandePivotIdAsync(long pivotid, TypeSuiviConsommationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByDateConsoFilterX", ReplyAction="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByDateConsoFilterXResponse")]
        MSuiviConsommations GetSuiviConsommationsByDateConsoFilterX(System.DateTime dateDebConso, TypeSuiviConsommationEntity ask, System.DateTime dateFinConso, string moreFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByDateConsoFilterX", ReplyAction="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByDateConsoFilterXResponse")]
        System.Threading.Tasks.Task<MSuiviConsommations> GetSuiviConsommationsByDateConsoFilterXAsync(System.DateTime dateDebConso, TypeSuiviConsommationEntity ask, System.DateTime dateFinConso, string moreFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByLigneParcPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByLigneParcPivotIdResponse")]
        MSuiviConsommations GetSuiviConsommationsByLigneParcPivotId(long pivotid, TypeSuiviConsommationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByLigneParcPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetSuiviConsommationsByLigneParcPivotIdResponse")]
        System.Threading.Tasks.Task<MSuiviConsommations> GetSuiviConsommationsByLigneParcPivotIdAsync(long pivotid, TypeSuiviConsommationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandSuiviConsommation", ReplyAction="http://tempuri.org/ISMCommerce/ExpandSuiviConsommationResponse")]
        MSuiviConsommation ExpandSuiviConsommation(MSuiviConsommation SuiviConsommation, TypeSuiviConsommationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ExpandSuiviConsommation", ReplyAction="http://tempuri.org/ISMCommerce/ExpandSuiviConsommationResponse")]
        System.Threading.Tasks.Task<MSuiviConsommation> ExpandSuiviConsommationAsync(MSuiviConsommation SuiviConsommation, TypeSuiviConsommationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddDevisCiel", ReplyAction="http://tempuri.org/ISMCommerce/AddDevisCielResponse")]
        Cart AddDevisCiel(MDevisCiel devis);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddDevisCiel", ReplyAction="http://tempuri.org/ISMCommerce/AddDevisCielResponse")]
        System.Threading.Tasks.Task<Cart> AddDevisCielAsync(MDevisCiel devis);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisCielByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisCielByPivotIdResponse")]
        MDevisCiel GetDevisCielByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetDevisCielByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetDevisCielByPivotIdResponse")]
        System.Threading.Tasks.Task<MDevisCiel> GetDevisCielByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddDevisMS1", ReplyAction="http://tempuri.org/ISMCommerce/AddDevisMS1Response")]
        Cart AddDevisMS1(MDevisMS1 devisms1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddDevisMS1", ReplyAction="http://tempuri.org/ISMCommerce/AddDevisMS1Response")]
        System.Threading.Tasks.Task<Cart> AddDevisMS1Async(MDevisMS1 devisms1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLeadByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetLeadByPivotIdResponse")]
        MLead GetLeadByPivotId(long pivotid, TypeLeadEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLeadByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetLeadByPivotIdResponse")]
        System.Threading.Tasks.Task<MLead> GetLeadByPivotIdAsync(long pivotid, TypeLeadEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLeadBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetLeadBySiIdResponse")]
        MLead GetLeadBySiId(string siid, TypeLeadEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetLeadBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetLeadBySiIdResponse")]
        System.Threading.Tasks.Task<MLead> GetLeadBySiIdAsync(string siid, TypeLeadEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOneMLead", ReplyAction="http://tempuri.org/ISMCommerce/GetOneMLeadResponse")]
        MLead GetOneMLead();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOneMLead", ReplyAction="http://tempuri.org/ISMCommerce/GetOneMLeadResponse")]
        System.Threading.Tasks.Task<MLead> GetOneMLeadAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddLead", ReplyAction="http://tempuri.org/ISMCommerce/AddLeadResponse")]
        CrudEntityResult AddLead(MLead newLead);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddLead", ReplyAction="http://tempuri.org/ISMCommerce/AddLeadResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> AddLeadAsync(MLead newLead);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyLead", ReplyAction="http://tempuri.org/ISMCommerce/ModifyLeadResponse")]
        CrudEntityResult ModifyLead([System.ServiceModel.MessageParameterAttribute(Name="modifyLead")] MLead modifyLead1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/ModifyLead", ReplyAction="http://tempuri.org/ISMCommerce/ModifyLeadResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> ModifyLeadAsync(MLead modifyLead);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/DeleteLead", ReplyAction="http://tempuri.org/ISMCommerce/DeleteLeadResponse")]
        CrudEntityResult DeleteLead(MLead Leadtodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/DeleteLead", ReplyAction="http://tempuri.org/ISMCommerce/DeleteLeadResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> DeleteLeadAsync(MLead Leadtodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetCampagneByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetCampagneByPivotIdResponse")]
        MCampagne GetCampagneByPivotId(long pivotid, TypeCampagneEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetCampagneByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetCampagneByPivotIdResponse")]
        System.Threading.Tasks.Task<MCampagne> GetCampagneByPivotIdAsync(long pivotid, TypeCampagneEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetCampagneBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetCampagneBySiIdResponse")]
        MCampagne GetCampagneBySiId(string siid, TypeCampagneEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetCampagneBySiId", ReplyAction="http://tempuri.org/ISMCommerce/GetCampagneBySiIdResponse")]
        System.Threading.Tasks.Task<MCampagne> GetCampagneBySiIdAsync(string siid, TypeCampagneEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOneMCampagne", ReplyAction="http://tempuri.org/ISMCommerce/GetOneMCampagneResponse")]
        MCampagne GetOneMCampagne();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetOneMCampagne", ReplyAction="http://tempuri.org/ISMCommerce/GetOneMCampagneResponse")]
        System.Threading.Tasks.Task<MCampagne> GetOneMCampagneAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddCampagne", ReplyAction="http://tempuri.org/ISMCommerce/AddCampagneResponse")]
        CrudEntityResult AddCampagne(MCampagne newCampagne);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/AddCampagne", ReplyAction="http://tempuri.org/ISMCommerce/AddCampagneResponse")]
        System.Threading.Tasks.Task<CrudEntityResult> AddCampagneAsync(MCampagne newCampagne);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetAvisEcheanceByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetAvisEcheanceByPivotIdResponse")]
        MAvisEcheance GetAvisEcheanceByPivotId(long pivotid, TypeAvisEcheanceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetAvisEcheanceByPivotId", ReplyAction="http://tempuri.org/ISMCommerce/GetAvisEcheanceByPivotIdResponse")]
        System.Threading.Tasks.Task<MAvisEcheance> GetAvisEcheanceByPivotIdAsync(long pivotid, TypeAvisEcheanceEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateEmissionBetween", ReplyAction="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateEmissionBetweenResponse")]
        MAvisEcheances GetAvisEcheanceWithDateEmissionBetween(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateEmissionBetween", ReplyAction="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateEmissionBetweenResponse")]
        System.Threading.Tasks.Task<MAvisEcheances> GetAvisEcheanceWithDateEmissionBetweenAsync(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateLimiteBetween", ReplyAction="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateLimiteBetweenResponse")]
        MAvisEcheances GetAvisEcheanceWithDateLimiteBetween(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateLimiteBetween", ReplyAction="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateLimiteBetweenResponse")]
        System.Threading.Tasks.Task<MAvisEcheances> GetAvisEcheanceWithDateLimiteBetweenAsync(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateEcheanceBetween", ReplyAction="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateEcheanceBetweenResponse")]
        MAvisEcheances GetAvisEcheanceWithDateEcheanceBetween(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateEcheanceBetween", ReplyAction="http://tempuri.org/ISMCommerce/GetAvisEcheanceWithDateEcheanceBetweenResponse")]
        System.Threading.Tasks.Task<MAvisEcheances> GetAvisEcheanceWithDateEcheanceBetweenAsync(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetListEntityError", ReplyAction="http://tempuri.org/ISMCommerce/GetListEntityErrorResponse")]
        ListEntityError GetListEntityError();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMCommerce/GetListEntityError", ReplyAction="http://tempuri.org/ISMCommerce/GetListEntityErrorResponse")]
        System.Threading.Tasks.Task<ListEntityError> GetListEntityErrorAsync();
    }
}

#pragma warning restore 1591
