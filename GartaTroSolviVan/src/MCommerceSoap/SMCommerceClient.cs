namespace GartaTro.SolviVan.MCommerceSoap {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SMCommerceClient : System.ServiceModel.ClientBase<ISMCommerce>, ISMCommerce {
        public SMCommerceClient() {
        }
        
        public SMCommerceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMCommerceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMCommerceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMCommerceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Ping(string pingString) {
            return base.Channel.Ping(pingString);
        }
        
        public System.Threading.Tasks.Task<string> PingAsync(string pingString) {
            return base.Channel.PingAsync(pingString);
        }
        
        public MPiece GetPieceByPivotId(long pivotid, TypePieceEntity ask) {
            return base.Channel.GetPieceByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MPiece> GetPieceByPivotIdAsync(long pivotid, TypePieceEntity ask) {
            return base.Channel.GetPieceByPivotIdAsync(pivotid, ask);
        }
        
        public MPiece GetPieceBySiId(string siid, TypePieceEntity ask) {
            return base.Channel.GetPieceBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MPiece> GetPieceBySiIdAsync(string siid, TypePieceEntity ask) {
            return base.Channel.GetPieceBySiIdAsync(siid, ask);
        }
        
        public MPiece[] GetPiecesByDateModification(System.DateTime superiororegaldatepivot, TypePieceEntity ask) {
            return base.Channel.GetPiecesByDateModification(superiororegaldatepivot, ask);
        }
        
        public System.Threading.Tasks.Task<MPiece[]> GetPiecesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypePieceEntity ask) {
            return base.Channel.GetPiecesByDateModificationAsync(superiororegaldatepivot, ask);
        }
        
        public MPiece GetPieceByNumPiece(string numpiece, TypePieceEntity ask) {
            return base.Channel.GetPieceByNumPiece(numpiece, ask);
        }
        
        public System.Threading.Tasks.Task<MPiece> GetPieceByNumPieceAsync(string numpiece, TypePieceEntity ask) {
            return base.Channel.GetPieceByNumPieceAsync(numpiece, ask);
        }
        
        public MPiece ExpandPiece(MPiece piece, TypePieceEntity ask) {
            return base.Channel.ExpandPiece(piece, ask);
        }
        
        public System.Threading.Tasks.Task<MPiece> ExpandPieceAsync(MPiece piece, TypePieceEntity ask) {
            return base.Channel.ExpandPieceAsync(piece, ask);
        }
        
        public MPiece[] GetPiecesByDateFacture(System.DateTime superiororegaldatefacture, TypePieceEntity ask) {
            return base.Channel.GetPiecesByDateFacture(superiororegaldatefacture, ask);
        }
        
        public System.Threading.Tasks.Task<MPiece[]> GetPiecesByDateFactureAsync(System.DateTime superiororegaldatefacture, TypePieceEntity ask) {
            return base.Channel.GetPiecesByDateFactureAsync(superiororegaldatefacture, ask);
        }
        
        public MPieces GetPiecesByTiersPayeurPivotId(long pivotid) {
            return base.Channel.GetPiecesByTiersPayeurPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MPieces> GetPiecesByTiersPayeurPivotIdAsync(long pivotid) {
            return base.Channel.GetPiecesByTiersPayeurPivotIdAsync(pivotid);
        }
        
        public MPieces GetPiecesByTiersPayeurSiId(string siid) {
            return base.Channel.GetPiecesByTiersPayeurSiId(siid);
        }
        
        public System.Threading.Tasks.Task<MPieces> GetPiecesByTiersPayeurSiIdAsync(string siid) {
            return base.Channel.GetPiecesByTiersPayeurSiIdAsync(siid);
        }
        
        public MPieces GetPiecesByTiersPayeurCode(string code) {
            return base.Channel.GetPiecesByTiersPayeurCode(code);
        }
        
        public System.Threading.Tasks.Task<MPieces> GetPiecesByTiersPayeurCodeAsync(string code) {
            return base.Channel.GetPiecesByTiersPayeurCodeAsync(code);
        }
        
        public MPieces GetPiecesByTiersFacturePivotId(long pivotid) {
            return base.Channel.GetPiecesByTiersFacturePivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MPieces> GetPiecesByTiersFacturePivotIdAsync(long pivotid) {
            return base.Channel.GetPiecesByTiersFacturePivotIdAsync(pivotid);
        }
        
        public MPieces GetPiecesByTiersFactureSiId(string siid) {
            return base.Channel.GetPiecesByTiersFactureSiId(siid);
        }
        
        public System.Threading.Tasks.Task<MPieces> GetPiecesByTiersFactureSiIdAsync(string siid) {
            return base.Channel.GetPiecesByTiersFactureSiIdAsync(siid);
        }
        
        public MPieces GetPiecesByTiersFactureCode(string code) {
            return base.Channel.GetPiecesByTiersFactureCode(code);
        }
        
        public System.Threading.Tasks.Task<MPieces> GetPiecesByTiersFactureCodeAsync(string code) {
            return base.Channel.GetPiecesByTiersFactureCodeAsync(code);
        }
        
        public MPieces GetPiecesByDatesByTiersFacture(long pivotid, System.DateTime debut, System.DateTime fin) {
            return base.Channel.GetPiecesByDatesByTiersFacture(pivotid, debut, fin);
        }
        
        public System.Threading.Tasks.Task<MPieces> GetPiecesByDatesByTiersFactureAsync(long pivotid, System.DateTime debut, System.DateTime fin) {
            return base.Channel.GetPiecesByDatesByTiersFactureAsync(pivotid, debut, fin);
        }
        
        public MLignePiece GetLignePieceByPivotId(long pivotid, TypeLignePieceEntity ask) {
            return base.Channel.GetLignePieceByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MLignePiece> GetLignePieceByPivotIdAsync(long pivotid, TypeLignePieceEntity ask) {
            return base.Channel.GetLignePieceByPivotIdAsync(pivotid, ask);
        }
        
        public MLignePiece GetLignePieceBySiId(string siid, TypeLignePieceEntity ask) {
            return base.Channel.GetLignePieceBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MLignePiece> GetLignePieceBySiIdAsync(string siid, TypeLignePieceEntity ask) {
            return base.Channel.GetLignePieceBySiIdAsync(siid, ask);
        }
        
        public MLignePiece[] GetLignesPiecesByDateModification(System.DateTime superiororegaldatepivot, TypeLignePieceEntity ask) {
            return base.Channel.GetLignesPiecesByDateModification(superiororegaldatepivot, ask);
        }
        
        public System.Threading.Tasks.Task<MLignePiece[]> GetLignesPiecesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeLignePieceEntity ask) {
            return base.Channel.GetLignesPiecesByDateModificationAsync(superiororegaldatepivot, ask);
        }
        
        public MLignePiece[] GetLignesPiecesByDateDebutPeriode(System.DateTime superiororegaldatedebutperiode, TypeLignePieceEntity ask) {
            return base.Channel.GetLignesPiecesByDateDebutPeriode(superiororegaldatedebutperiode, ask);
        }
        
        public System.Threading.Tasks.Task<MLignePiece[]> GetLignesPiecesByDateDebutPeriodeAsync(System.DateTime superiororegaldatedebutperiode, TypeLignePieceEntity ask) {
            return base.Channel.GetLignesPiecesByDateDebutPeriodeAsync(superiororegaldatedebutperiode, ask);
        }
        
        public MLignePiece[] GetLignesPiecesByDateFinPeriode(System.DateTime superiororegaldatefinperiode, TypeLignePieceEntity ask) {
            return base.Channel.GetLignesPiecesByDateFinPeriode(superiororegaldatefinperiode, ask);
        }
        
        public System.Threading.Tasks.Task<MLignePiece[]> GetLignesPiecesByDateFinPeriodeAsync(System.DateTime superiororegaldatefinperiode, TypeLignePieceEntity ask) {
            return base.Channel.GetLignesPiecesByDateFinPeriodeAsync(superiororegaldatefinperiode, ask);
        }
        
        public MLignePiece ExpandLignePiece(MLignePiece lignepiece, TypeLignePieceEntity ask) {
            return base.Channel.ExpandLignePiece(lignepiece, ask);
        }
        
        public System.Threading.Tasks.Task<MLignePiece> ExpandLignePieceAsync(MLignePiece lignepiece, TypeLignePieceEntity ask) {
            return base.Channel.ExpandLignePieceAsync(lignepiece, ask);
        }
        
        public MLignesPieces GetLignesPiecesByTiersUtilisateurPivotId(long pivotid) {
            return base.Channel.GetLignesPiecesByTiersUtilisateurPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MLignesPieces> GetLignesPiecesByTiersUtilisateurPivotIdAsync(long pivotid) {
            return base.Channel.GetLignesPiecesByTiersUtilisateurPivotIdAsync(pivotid);
        }
        
        public MLignesPieces GetLignesPiecesByTiersUtilisateurSiId(string siid) {
            return base.Channel.GetLignesPiecesByTiersUtilisateurSiId(siid);
        }
        
        public System.Threading.Tasks.Task<MLignesPieces> GetLignesPiecesByTiersUtilisateurSiIdAsync(string siid) {
            return base.Channel.GetLignesPiecesByTiersUtilisateurSiIdAsync(siid);
        }
        
        public MLignesPieces GetLignesPiecesByTiersUtilisateurCode(string code) {
            return base.Channel.GetLignesPiecesByTiersUtilisateurCode(code);
        }
        
        public System.Threading.Tasks.Task<MLignesPieces> GetLignesPiecesByTiersUtilisateurCodeAsync(string code) {
            return base.Channel.GetLignesPiecesByTiersUtilisateurCodeAsync(code);
        }
        
        public MDevis GetDevisTemplate() {
            return base.Channel.GetDevisTemplate();
        }
        
        public System.Threading.Tasks.Task<MDevis> GetDevisTemplateAsync() {
            return base.Channel.GetDevisTemplateAsync();
        }
        
        public MDevis GetDevisByPivotId(long pivotid, TypeDevisEntity ask) {
            return base.Channel.GetDevisByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MDevis> GetDevisByPivotIdAsync(long pivotid, TypeDevisEntity ask) {
            return base.Channel.GetDevisByPivotIdAsync(pivotid, ask);
        }
        
        public MDevis GetDevisBySiId(string siid, TypeDevisEntity ask) {
            return base.Channel.GetDevisBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MDevis> GetDevisBySiIdAsync(string siid, TypeDevisEntity ask) {
            return base.Channel.GetDevisBySiIdAsync(siid, ask);
        }
        
        public MDevis[] GetDevisListByDateModification(System.DateTime superiororegaldatepivot, TypeDevisEntity ask) {
            return base.Channel.GetDevisListByDateModification(superiororegaldatepivot, ask);
        }
        
        public System.Threading.Tasks.Task<MDevis[]> GetDevisListByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeDevisEntity ask) {
            return base.Channel.GetDevisListByDateModificationAsync(superiororegaldatepivot, ask);
        }
        
        public MDevisList GetDevisListByTiersPivotId(long pivotid) {
            return base.Channel.GetDevisListByTiersPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MDevisList> GetDevisListByTiersPivotIdAsync(long pivotid) {
            return base.Channel.GetDevisListByTiersPivotIdAsync(pivotid);
        }
        
        public MDevisList GetDevisListByTiersSiId(string siid) {
            return base.Channel.GetDevisListByTiersSiId(siid);
        }
        
        public System.Threading.Tasks.Task<MDevisList> GetDevisListByTiersSiIdAsync(string siid) {
            return base.Channel.GetDevisListByTiersSiIdAsync(siid);
        }
        
        public MDevisList GetDevisListByTiersCode(string code) {
            return base.Channel.GetDevisListByTiersCode(code);
        }
        
        public System.Threading.Tasks.Task<MDevisList> GetDevisListByTiersCodeAsync(string code) {
            return base.Channel.GetDevisListByTiersCodeAsync(code);
        }
        
        public MDevisList GetDevisListByRevendeurPivotId(long pivotid) {
            return base.Channel.GetDevisListByRevendeurPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MDevisList> GetDevisListByRevendeurPivotIdAsync(long pivotid) {
            return base.Channel.GetDevisListByRevendeurPivotIdAsync(pivotid);
        }
        
        public MDevisList GetDevisListByRevendeurSiId(string siid) {
            return base.Channel.GetDevisListByRevendeurSiId(siid);
        }
        
        public System.Threading.Tasks.Task<MDevisList> GetDevisListByRevendeurSiIdAsync(string siid) {
            return base.Channel.GetDevisListByRevendeurSiIdAsync(siid);
        }
        
        public MDevisList GetDevisListByRevendeurCode(string code) {
            return base.Channel.GetDevisListByRevendeurCode(code);
        }
        
        public System.Threading.Tasks.Task<MDevisList> GetDevisListByRevendeurCodeAsync(string code) {
            return base.Channel.GetDevisListByRevendeurCodeAsync(code);
        }
        
        public MDevis InitDevis(long tierspivotid) {
            return base.Channel.InitDevis(tierspivotid);
        }
        
        public System.Threading.Tasks.Task<MDevis> InitDevisAsync(long tierspivotid) {
            return base.Channel.InitDevisAsync(tierspivotid);
        }
        
        public CrudEntityResult AddDevis(MDevis newDevis) {
            return base.Channel.AddDevis(newDevis);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> AddDevisAsync(MDevis newDevis) {
            return base.Channel.AddDevisAsync(newDevis);
        }
        
        public CrudEntityResult DeleteDevis(MDevis Devistodelete) {
            return base.Channel.DeleteDevis(Devistodelete);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> DeleteDevisAsync(MDevis Devistodelete) {
            return base.Channel.DeleteDevisAsync(Devistodelete);
        }
        
        public CrudEntityResult ModifyDevis(MDevis modifiedDevis) {
            return base.Channel.ModifyDevis(modifiedDevis);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> ModifyDevisAsync(MDevis modifiedDevis) {
            return base.Channel.ModifyDevisAsync(modifiedDevis);
        }
        
        public MProduit GetProduitByPivotId(long pivotid) {
            return base.Channel.GetProduitByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MProduit> GetProduitByPivotIdAsync(long pivotid) {
            return base.Channel.GetProduitByPivotIdAsync(pivotid);
        }
        
        public MProduit GetProduitBySiId(string siid) {
            return base.Channel.GetProduitBySiId(siid);
        }
        
        public System.Threading.Tasks.Task<MProduit> GetProduitBySiIdAsync(string siid) {
            return base.Channel.GetProduitBySiIdAsync(siid);
        }
        
        public MProduits GetProduits(string bu, string ligneProduit, Typologie typologie, SousTypologie sousTypologie, string reference, ProtectionSpecifique protectionSpecifique) {
            return base.Channel.GetProduits(bu, ligneProduit, typologie, sousTypologie, reference, protectionSpecifique);
        }
        
        public System.Threading.Tasks.Task<MProduits> GetProduitsAsync(string bu, string ligneProduit, Typologie typologie, SousTypologie sousTypologie, string reference, ProtectionSpecifique protectionSpecifique) {
            return base.Channel.GetProduitsAsync(bu, ligneProduit, typologie, sousTypologie, reference, protectionSpecifique);
        }
        
        public MOpportunite GetOpportuniteByPivotId(long pivotid, TypeOpportuniteEntity ask) {
            return base.Channel.GetOpportuniteByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MOpportunite> GetOpportuniteByPivotIdAsync(long pivotid, TypeOpportuniteEntity ask) {
            return base.Channel.GetOpportuniteByPivotIdAsync(pivotid, ask);
        }
        
        public MOpportunite GetOpportuniteBySiId(string siid, TypeOpportuniteEntity ask) {
            return base.Channel.GetOpportuniteBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MOpportunite> GetOpportuniteBySiIdAsync(string siid, TypeOpportuniteEntity ask) {
            return base.Channel.GetOpportuniteBySiIdAsync(siid, ask);
        }
        
        public MOpportunite[] GetOpportunitesByDateModification(System.DateTime superiororegaldatepivot, TypeOpportuniteEntity ask) {
            return base.Channel.GetOpportunitesByDateModification(superiororegaldatepivot, ask);
        }
        
        public System.Threading.Tasks.Task<MOpportunite[]> GetOpportunitesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeOpportuniteEntity ask) {
            return base.Channel.GetOpportunitesByDateModificationAsync(superiororegaldatepivot, ask);
        }
        
        public MOpportunite ExpandOpportunite(MOpportunite ligneopportunite, TypeOpportuniteEntity ask) {
            return base.Channel.ExpandOpportunite(ligneopportunite, ask);
        }
        
        public System.Threading.Tasks.Task<MOpportunite> ExpandOpportuniteAsync(MOpportunite ligneopportunite, TypeOpportuniteEntity ask) {
            return base.Channel.ExpandOpportuniteAsync(ligneopportunite, ask);
        }
        
        public MOpportunite GetOpportuniteByNumero(string numopportunite, TypeOpportuniteEntity ask) {
            return base.Channel.GetOpportuniteByNumero(numopportunite, ask);
        }
        
        public System.Threading.Tasks.Task<MOpportunite> GetOpportuniteByNumeroAsync(string numopportunite, TypeOpportuniteEntity ask) {
            return base.Channel.GetOpportuniteByNumeroAsync(numopportunite, ask);
        }
        
        public MOpportunites GetOpportunitesByClientFinalPivotId(long pivotid) {
            return base.Channel.GetOpportunitesByClientFinalPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByClientFinalPivotIdAsync(long pivotid) {
            return base.Channel.GetOpportunitesByClientFinalPivotIdAsync(pivotid);
        }
        
        public MOpportunites GetOpportunitesByClientFinalSiId(string siid) {
            return base.Channel.GetOpportunitesByClientFinalSiId(siid);
        }
        
        public System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByClientFinalSiIdAsync(string siid) {
            return base.Channel.GetOpportunitesByClientFinalSiIdAsync(siid);
        }
        
        public MOpportunites GetOpportunitesByClientFinalCode(string code) {
            return base.Channel.GetOpportunitesByClientFinalCode(code);
        }
        
        public System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByClientFinalCodeAsync(string code) {
            return base.Channel.GetOpportunitesByClientFinalCodeAsync(code);
        }
        
        public MOpportunites GetOpportunitesByRevendeurPivotId(long pivotid) {
            return base.Channel.GetOpportunitesByRevendeurPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByRevendeurPivotIdAsync(long pivotid) {
            return base.Channel.GetOpportunitesByRevendeurPivotIdAsync(pivotid);
        }
        
        public MOpportunites GetOpportunitesByRevendeurSiId(string siid) {
            return base.Channel.GetOpportunitesByRevendeurSiId(siid);
        }
        
        public System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByRevendeurSiIdAsync(string siid) {
            return base.Channel.GetOpportunitesByRevendeurSiIdAsync(siid);
        }
        
        public MOpportunites GetOpportunitesByRevendeurCode(string code) {
            return base.Channel.GetOpportunitesByRevendeurCode(code);
        }
        
        public System.Threading.Tasks.Task<MOpportunites> GetOpportunitesByRevendeurCodeAsync(string code) {
            return base.Channel.GetOpportunitesByRevendeurCodeAsync(code);
        }
        
        public CrudEntityResult ModifyOpportunite(MOpportunite modifiedOpportunite) {
            return base.Channel.ModifyOpportunite(modifiedOpportunite);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> ModifyOpportuniteAsync(MOpportunite modifiedOpportunite) {
            return base.Channel.ModifyOpportuniteAsync(modifiedOpportunite);
        }
        
        public MLigneOpportunite GetLigneOpportuniteByPivotId(long pivotid, TypeLigneOpportuniteEntity ask) {
            return base.Channel.GetLigneOpportuniteByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MLigneOpportunite> GetLigneOpportuniteByPivotIdAsync(long pivotid, TypeLigneOpportuniteEntity ask) {
            return base.Channel.GetLigneOpportuniteByPivotIdAsync(pivotid, ask);
        }
        
        public MLigneOpportunite GetLigneOpportuniteBySiId(string siid, TypeLigneOpportuniteEntity ask) {
            return base.Channel.GetLigneOpportuniteBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MLigneOpportunite> GetLigneOpportuniteBySiIdAsync(string siid, TypeLigneOpportuniteEntity ask) {
            return base.Channel.GetLigneOpportuniteBySiIdAsync(siid, ask);
        }
        
        public MLigneOpportunite[] GetLignesOpportunitesByDateModification(System.DateTime superiororegaldatepivot, TypeLigneOpportuniteEntity ask) {
            return base.Channel.GetLignesOpportunitesByDateModification(superiororegaldatepivot, ask);
        }
        
        public System.Threading.Tasks.Task<MLigneOpportunite[]> GetLignesOpportunitesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeLigneOpportuniteEntity ask) {
            return base.Channel.GetLignesOpportunitesByDateModificationAsync(superiororegaldatepivot, ask);
        }
        
        public MLigneOpportunite ExpandLigneOpportunite(MLigneOpportunite ligneopportunite, TypeLigneOpportuniteEntity ask) {
            return base.Channel.ExpandLigneOpportunite(ligneopportunite, ask);
        }
        
        public System.Threading.Tasks.Task<MLigneOpportunite> ExpandLigneOpportuniteAsync(MLigneOpportunite ligneopportunite, TypeLigneOpportuniteEntity ask) {
            return base.Channel.ExpandLigneOpportuniteAsync(ligneopportunite, ask);
        }
        
        public CrudEntityResult AddLigneOpportunite(MLigneOpportunite newLigneOpportunite) {
            return base.Channel.AddLigneOpportunite(newLigneOpportunite);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> AddLigneOpportuniteAsync(MLigneOpportunite newLigneOpportunite) {
            return base.Channel.AddLigneOpportuniteAsync(newLigneOpportunite);
        }
        
        public CrudEntityResult ModifyLigneOpportunite(MLigneOpportunite modifiedLigneOpportunite) {
            return base.Channel.ModifyLigneOpportunite(modifiedLigneOpportunite);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> ModifyLigneOpportuniteAsync(MLigneOpportunite modifiedLigneOpportunite) {
            return base.Channel.ModifyLigneOpportuniteAsync(modifiedLigneOpportunite);
        }
        
        public MSession GetSessionByPivotId(long pivotid, TypeSessionEntity ask) {
            return base.Channel.GetSessionByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MSession> GetSessionByPivotIdAsync(long pivotid, TypeSessionEntity ask) {
            return base.Channel.GetSessionByPivotIdAsync(pivotid, ask);
        }
        
        public MSession GetSessionBySiId(string siid, TypeSessionEntity ask) {
            return base.Channel.GetSessionBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MSession> GetSessionBySiIdAsync(string siid, TypeSessionEntity ask) {
            return base.Channel.GetSessionBySiIdAsync(siid, ask);
        }
        
        public MSession[] GetSessionsByDateModification(System.DateTime superiororegaldatepivot, TypeSessionEntity ask) {
            return base.Channel.GetSessionsByDateModification(superiororegaldatepivot, ask);
        }
        
        public System.Threading.Tasks.Task<MSession[]> GetSessionsByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeSessionEntity ask) {
            return base.Channel.GetSessionsByDateModificationAsync(superiororegaldatepivot, ask);
        }
        
        public MSessions GetSessionsByProduitPivotId(long produitpivotid, TypeSessionEntity ask) {
            return base.Channel.GetSessionsByProduitPivotId(produitpivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MSessions> GetSessionsByProduitPivotIdAsync(long produitpivotid, TypeSessionEntity ask) {
            return base.Channel.GetSessionsByProduitPivotIdAsync(produitpivotid, ask);
        }
        
        public MSessions GetSessionsByLigneProduit(string ligneproduit, TypeSessionEntity ask) {
            return base.Channel.GetSessionsByLigneProduit(ligneproduit, ask);
        }
        
        public System.Threading.Tasks.Task<MSessions> GetSessionsByLigneProduitAsync(string ligneproduit, TypeSessionEntity ask) {
            return base.Channel.GetSessionsByLigneProduitAsync(ligneproduit, ask);
        }
        
        public MSessions GetSessionByDateDebutSession(System.DateTime superiororegaldatedebutsession, TypeSessionEntity ask) {
            return base.Channel.GetSessionByDateDebutSession(superiororegaldatedebutsession, ask);
        }
        
        public System.Threading.Tasks.Task<MSessions> GetSessionByDateDebutSessionAsync(System.DateTime superiororegaldatedebutsession, TypeSessionEntity ask) {
            return base.Channel.GetSessionByDateDebutSessionAsync(superiororegaldatedebutsession, ask);
        }
        
        public MSessions GetSessionsByDateFinSession(System.DateTime superiororegaldatefinsession, TypeSessionEntity ask) {
            return base.Channel.GetSessionsByDateFinSession(superiororegaldatefinsession, ask);
        }
        
        public System.Threading.Tasks.Task<MSessions> GetSessionsByDateFinSessionAsync(System.DateTime superiororegaldatefinsession, TypeSessionEntity ask) {
            return base.Channel.GetSessionsByDateFinSessionAsync(superiororegaldatefinsession, ask);
        }
        
        public MSessions GetSessionsByPeriodeSession(System.DateTime superiororegaldatedebut, System.DateTime superiororegaldatefin, TypeSessionEntity ask) {
            return base.Channel.GetSessionsByPeriodeSession(superiororegaldatedebut, superiororegaldatefin, ask);
        }
        
        public System.Threading.Tasks.Task<MSessions> GetSessionsByPeriodeSessionAsync(System.DateTime superiororegaldatedebut, System.DateTime superiororegaldatefin, TypeSessionEntity ask) {
            return base.Channel.GetSessionsByPeriodeSessionAsync(superiororegaldatedebut, superiororegaldatefin, ask);
        }
        
        public MSeance GetSeanceByPivotId(long PivotId, TypeSeanceEntity ask) {
            return base.Channel.GetSeanceByPivotId(PivotId, ask);
        }
        
        public System.Threading.Tasks.Task<MSeance> GetSeanceByPivotIdAsync(long PivotId, TypeSeanceEntity ask) {
            return base.Channel.GetSeanceByPivotIdAsync(PivotId, ask);
        }
        
        public MSeance GetSeanceBySiId(string siid, TypeSeanceEntity ask) {
            return base.Channel.GetSeanceBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MSeance> GetSeanceBySiIdAsync(string siid, TypeSeanceEntity ask) {
            return base.Channel.GetSeanceBySiIdAsync(siid, ask);
        }
        
        public MSite GetSiteByPivotId(long pivotid) {
            return base.Channel.GetSiteByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MSite> GetSiteByPivotIdAsync(long pivotid) {
            return base.Channel.GetSiteByPivotIdAsync(pivotid);
        }
        
        public MSite GetSiteBySiId(string siid) {
            return base.Channel.GetSiteBySiId(siid);
        }
        
        public System.Threading.Tasks.Task<MSite> GetSiteBySiIdAsync(string siid) {
            return base.Channel.GetSiteBySiIdAsync(siid);
        }
        
        public MDemande GetDemandeByPivotId(long pivotid, TypeDemandeEntity ask) {
            return base.Channel.GetDemandeByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MDemande> GetDemandeByPivotIdAsync(long pivotid, TypeDemandeEntity ask) {
            return base.Channel.GetDemandeByPivotIdAsync(pivotid, ask);
        }
        
        public MDemande GetDemandeBySiId(string siid, TypeDemandeEntity ask) {
            return base.Channel.GetDemandeBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MDemande> GetDemandeBySiIdAsync(string siid, TypeDemandeEntity ask) {
            return base.Channel.GetDemandeBySiIdAsync(siid, ask);
        }
        
        public MDemande[] GetDemandesByDateModification(System.DateTime superiororegaldatepivot, TypeDemandeEntity ask) {
            return base.Channel.GetDemandesByDateModification(superiororegaldatepivot, ask);
        }
        
        public System.Threading.Tasks.Task<MDemande[]> GetDemandesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeDemandeEntity ask) {
            return base.Channel.GetDemandesByDateModificationAsync(superiororegaldatepivot, ask);
        }
        
        public MDemande GetDemandeByNumero(string numdemande, TypeDemandeEntity ask) {
            return base.Channel.GetDemandeByNumero(numdemande, ask);
        }
        
        public System.Threading.Tasks.Task<MDemande> GetDemandeByNumeroAsync(string numdemande, TypeDemandeEntity ask) {
            return base.Channel.GetDemandeByNumeroAsync(numdemande, ask);
        }
        
        public MDemande GetDemandeByNumeroSerie(string numserie, TypeDemandeEntity ask) {
            return base.Channel.GetDemandeByNumeroSerie(numserie, ask);
        }
        
        public System.Threading.Tasks.Task<MDemande> GetDemandeByNumeroSerieAsync(string numserie, TypeDemandeEntity ask) {
            return base.Channel.GetDemandeByNumeroSerieAsync(numserie, ask);
        }
        
        public MDemande[] GetDemandesByDateCreation(System.DateTime superiororegaldatecreation, TypeDemandeEntity ask) {
            return base.Channel.GetDemandesByDateCreation(superiororegaldatecreation, ask);
        }
        
        public System.Threading.Tasks.Task<MDemande[]> GetDemandesByDateCreationAsync(System.DateTime superiororegaldatecreation, TypeDemandeEntity ask) {
            return base.Channel.GetDemandesByDateCreationAsync(superiororegaldatecreation, ask);
        }
        
        public MDemandes GetDemandesByTiersPivotId(long pivotid) {
            return base.Channel.GetDemandesByTiersPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersPivotIdAsync(long pivotid) {
            return base.Channel.GetDemandesByTiersPivotIdAsync(pivotid);
        }
        
        public MDemandes GetDemandesByTiersPivotIdFilterX(long pivotid, TypeDemandeEntity ask, string morefilter) {
            return base.Channel.GetDemandesByTiersPivotIdFilterX(pivotid, ask, morefilter);
        }
        
        public System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersPivotIdFilterXAsync(long pivotid, TypeDemandeEntity ask, string morefilter) {
            return base.Channel.GetDemandesByTiersPivotIdFilterXAsync(pivotid, ask, morefilter);
        }
        
        public MDemandes GetDemandesByTiersSiId(string siid) {
            return base.Channel.GetDemandesByTiersSiId(siid);
        }
        
        public System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersSiIdAsync(string siid) {
            return base.Channel.GetDemandesByTiersSiIdAsync(siid);
        }
        
        public MDemandes GetDemandesByTiersCode(string code) {
            return base.Channel.GetDemandesByTiersCode(code);
        }
        
        public System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersCodeAsync(string code) {
            return base.Channel.GetDemandesByTiersCodeAsync(code);
        }
        
        public MDemandes GetDemandesByTiersFinalPivotId(long pivotid) {
            return base.Channel.GetDemandesByTiersFinalPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersFinalPivotIdAsync(long pivotid) {
            return base.Channel.GetDemandesByTiersFinalPivotIdAsync(pivotid);
        }
        
        public MDemandes GetDemandesByTiersFinalSiId(string siid) {
            return base.Channel.GetDemandesByTiersFinalSiId(siid);
        }
        
        public System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersFinalSiIdAsync(string siid) {
            return base.Channel.GetDemandesByTiersFinalSiIdAsync(siid);
        }
        
        public MDemandes GetDemandesByTiersFinalCode(string code) {
            return base.Channel.GetDemandesByTiersFinalCode(code);
        }
        
        public System.Threading.Tasks.Task<MDemandes> GetDemandesByTiersFinalCodeAsync(string code) {
            return base.Channel.GetDemandesByTiersFinalCodeAsync(code);
        }
        
        public MDemande ExpandDemande(MDemande Demande, TypeDemandeEntity ask) {
            return base.Channel.ExpandDemande(Demande, ask);
        }
        
        public System.Threading.Tasks.Task<MDemande> ExpandDemandeAsync(MDemande Demande, TypeDemandeEntity ask) {
            return base.Channel.ExpandDemandeAsync(Demande, ask);
        }
        
        public CrudEntityResult AddDemande(MDemande newDemande) {
            return base.Channel.AddDemande(newDemande);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> AddDemandeAsync(MDemande newDemande) {
            return base.Channel.AddDemandeAsync(newDemande);
        }
        
        public CrudEntityResult DeleteDemande(MDemande Demandetodelete) {
            return base.Channel.DeleteDemande(Demandetodelete);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> DeleteDemandeAsync(MDemande Demandetodelete) {
            return base.Channel.DeleteDemandeAsync(Demandetodelete);
        }
        
        public CrudEntityResult ModifyDemande(MDemande modifiedDemande) {
            return base.Channel.ModifyDemande(modifiedDemande);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> ModifyDemandeAsync(MDemande modifiedDemande) {
            return base.Channel.ModifyDemandeAsync(modifiedDemande);
        }
        
        public MDossierStagiaire GetDossierStagiaireByPivotId(long pivotid, DossierStagiaireEntity ask) {
            return base.Channel.GetDossierStagiaireByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MDossierStagiaire> GetDossierStagiaireByPivotIdAsync(long pivotid, DossierStagiaireEntity ask) {
            return base.Channel.GetDossierStagiaireByPivotIdAsync(pivotid, ask);
        }
        
        public MDossierStagiaire GetDossierStagiaireBySiId(string siid, DossierStagiaireEntity ask) {
            return base.Channel.GetDossierStagiaireBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MDossierStagiaire> GetDossierStagiaireBySiIdAsync(string siid, DossierStagiaireEntity ask) {
            return base.Channel.GetDossierStagiaireBySiIdAsync(siid, ask);
        }
        
        public MActivite GetActiviteByPivotId(long pivotid, TypeActiviteEntity ask) {
            return base.Channel.GetActiviteByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MActivite> GetActiviteByPivotIdAsync(long pivotid, TypeActiviteEntity ask) {
            return base.Channel.GetActiviteByPivotIdAsync(pivotid, ask);
        }
        
        public MActivite GetActiviteBySiId(string siid, TypeActiviteEntity ask) {
            return base.Channel.GetActiviteBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MActivite> GetActiviteBySiIdAsync(string siid, TypeActiviteEntity ask) {
            return base.Channel.GetActiviteBySiIdAsync(siid, ask);
        }
        
        public MActivite[] GetActivitesByDateModification(System.DateTime superiororegaldatepivot, TypeActiviteEntity ask) {
            return base.Channel.GetActivitesByDateModification(superiororegaldatepivot, ask);
        }
        
        public System.Threading.Tasks.Task<MActivite[]> GetActivitesByDateModificationAsync(System.DateTime superiororegaldatepivot, TypeActiviteEntity ask) {
            return base.Channel.GetActivitesByDateModificationAsync(superiororegaldatepivot, ask);
        }
        
        public MActivite[] GetActivitesByDateCreation(System.DateTime superiororegaldatecreation, TypeActiviteEntity ask) {
            return base.Channel.GetActivitesByDateCreation(superiororegaldatecreation, ask);
        }
        
        public System.Threading.Tasks.Task<MActivite[]> GetActivitesByDateCreationAsync(System.DateTime superiororegaldatecreation, TypeActiviteEntity ask) {
            return base.Channel.GetActivitesByDateCreationAsync(superiororegaldatecreation, ask);
        }
        
        public MActivites GetActivitesByDemandePivotId(long pivotid, TypeActiviteEntity ask) {
            return base.Channel.GetActivitesByDemandePivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MActivites> GetActivitesByDemandePivotIdAsync(long pivotid, TypeActiviteEntity ask) {
            return base.Channel.GetActivitesByDemandePivotIdAsync(pivotid, ask);
        }
        
        public MActivites GetActivitesByInterlocuteurPivotId(long pivotid, TypeActiviteEntity ask) {
            return base.Channel.GetActivitesByInterlocuteurPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MActivites> GetActivitesByInterlocuteurPivotIdAsync(long pivotid, TypeActiviteEntity ask) {
            return base.Channel.GetActivitesByInterlocuteurPivotIdAsync(pivotid, ask);
        }
        
        public MActivite ExpandActivite(MActivite Activite, TypeActiviteEntity ask) {
            return base.Channel.ExpandActivite(Activite, ask);
        }
        
        public System.Threading.Tasks.Task<MActivite> ExpandActiviteAsync(MActivite Activite, TypeActiviteEntity ask) {
            return base.Channel.ExpandActiviteAsync(Activite, ask);
        }
        
        public CrudEntityResult AddActivite(MActivite newActivite) {
            return base.Channel.AddActivite(newActivite);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> AddActiviteAsync(MActivite newActivite) {
            return base.Channel.AddActiviteAsync(newActivite);
        }
        
        public CrudEntityResult DeleteActivite(MActivite Activitetodelete) {
            return base.Channel.DeleteActivite(Activitetodelete);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> DeleteActiviteAsync(MActivite Activitetodelete) {
            return base.Channel.DeleteActiviteAsync(Activitetodelete);
        }
        
        public CrudEntityResult ModifyActivite(MActivite modifiedActivite) {
            return base.Channel.ModifyActivite(modifiedActivite);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> ModifyActiviteAsync(MActivite modifiedActivite) {
            return base.Channel.ModifyActiviteAsync(modifiedActivite);
        }
        
        public MSuiviConsommation GetSuiviConsommationByPivotId(long pivotid, TypeSuiviConsommationEntity ask) {
            return base.Channel.GetSuiviConsommationByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MSuiviConsommation> GetSuiviConsommationByPivotIdAsync(long pivotid, TypeSuiviConsommationEntity ask) {
            return base.Channel.GetSuiviConsommationByPivotIdAsync(pivotid, ask);
        }
        
        public MSuiviConsommation GetSuiviConsommationBySiId(string siid, TypeSuiviConsommationEntity ask) {
            return base.Channel.GetSuiviConsommationBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MSuiviConsommation> GetSuiviConsommationBySiIdAsync(string siid, TypeSuiviConsommationEntity ask) {
            return base.Channel.GetSuiviConsommationBySiIdAsync(siid, ask);
        }
        
        public MSuiviConsommations GetSuiviConsommationsByDemandePivotId(long pivotid, TypeSuiviConsommationEntity ask) {
            return base.Channel.GetSuiviConsommationsByDemandePivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MSuiviConsommations> GetSuiviConsommationsByDemandePivotIdAsync(long pivotid, TypeSuiviConsommationEntity ask) {
            return base.Channel.GetSuiviConsommationsByDemandePivotIdAsync(pivotid, ask);
        }
        
        public MSuiviConsommations GetSuiviConsommationsByDateConsoFilterX(System.DateTime dateDebConso, TypeSuiviConsommationEntity ask, System.DateTime dateFinConso, string moreFilter) {
            return base.Channel.GetSuiviConsommationsByDateConsoFilterX(dateDebConso, ask, dateFinConso, moreFilter);
        }
        
        public System.Threading.Tasks.Task<MSuiviConsommations> GetSuiviConsommationsByDateConsoFilterXAsync(System.DateTime dateDebConso, TypeSuiviConsommationEntity ask, System.DateTime dateFinConso, string moreFilter) {
            return base.Channel.GetSuiviConsommationsByDateConsoFilterXAsync(dateDebConso, ask, dateFinConso, moreFilter);
        }
        
        public MSuiviConsommations GetSuiviConsommationsByLigneParcPivotId(long pivotid, TypeSuiviConsommationEntity ask) {
            return base.Channel.GetSuiviConsommationsByLigneParcPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MSuiviConsommations> GetSuiviConsommationsByLigneParcPivotIdAsync(long pivotid, TypeSuiviConsommationEntity ask) {
            return base.Channel.GetSuiviConsommationsByLigneParcPivotIdAsync(pivotid, ask);
        }
        
        public MSuiviConsommation ExpandSuiviConsommation(MSuiviConsommation SuiviConsommation, TypeSuiviConsommationEntity ask) {
            return base.Channel.ExpandSuiviConsommation(SuiviConsommation, ask);
        }
        
        public System.Threading.Tasks.Task<MSuiviConsommation> ExpandSuiviConsommationAsync(MSuiviConsommation SuiviConsommation, TypeSuiviConsommationEntity ask) {
            return base.Channel.ExpandSuiviConsommationAsync(SuiviConsommation, ask);
        }
        
        public Cart AddDevisCiel(MDevisCiel devis) {
            return base.Channel.AddDevisCiel(devis);
        }
        
        public System.Threading.Tasks.Task<Cart> AddDevisCielAsync(MDevisCiel devis) {
            return base.Channel.AddDevisCielAsync(devis);
        }
        
        public MDevisCiel GetDevisCielByPivotId(long pivotid) {
            return base.Channel.GetDevisCielByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<MDevisCiel> GetDevisCielByPivotIdAsync(long pivotid) {
            return base.Channel.GetDevisCielByPivotIdAsync(pivotid);
        }
        
        public Cart AddDevisMS1(MDevisMS1 devisms1) {
            return base.Channel.AddDevisMS1(devisms1);
        }
        
        public System.Threading.Tasks.Task<Cart> AddDevisMS1Async(MDevisMS1 devisms1) {
            return base.Channel.AddDevisMS1Async(devisms1);
        }
        
        public MLead GetLeadByPivotId(long pivotid, TypeLeadEntity ask) {
            return base.Channel.GetLeadByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MLead> GetLeadByPivotIdAsync(long pivotid, TypeLeadEntity ask) {
            return base.Channel.GetLeadByPivotIdAsync(pivotid, ask);
        }
        
        public MLead GetLeadBySiId(string siid, TypeLeadEntity ask) {
            return base.Channel.GetLeadBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MLead> GetLeadBySiIdAsync(string siid, TypeLeadEntity ask) {
            return base.Channel.GetLeadBySiIdAsync(siid, ask);
        }
        
        public MLead GetOneMLead() {
            return base.Channel.GetOneMLead();
        }
        
        public System.Threading.Tasks.Task<MLead> GetOneMLeadAsync() {
            return base.Channel.GetOneMLeadAsync();
        }
        
        public CrudEntityResult AddLead(MLead newLead) {
            return base.Channel.AddLead(newLead);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> AddLeadAsync(MLead newLead) {
            return base.Channel.AddLeadAsync(newLead);
        }
        
        public CrudEntityResult ModifyLead(MLead modifyLead1) {
            return base.Channel.ModifyLead(modifyLead1);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> ModifyLeadAsync(MLead modifyLead) {
            return base.Channel.ModifyLeadAsync(modifyLead);
        }
        
        public CrudEntityResult DeleteLead(MLead Leadtodelete) {
            return base.Channel.DeleteLead(Leadtodelete);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> DeleteLeadAsync(MLead Leadtodelete) {
            return base.Channel.DeleteLeadAsync(Leadtodelete);
        }
        
        public MCampagne GetCampagneByPivotId(long pivotid, TypeCampagneEntity ask) {
            return base.Channel.GetCampagneByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MCampagne> GetCampagneByPivotIdAsync(long pivotid, TypeCampagneEntity ask) {
            return base.Channel.GetCampagneByPivotIdAsync(pivotid, ask);
        }
        
        public MCampagne GetCampagneBySiId(string siid, TypeCampagneEntity ask) {
            return base.Channel.GetCampagneBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<MCampagne> GetCampagneBySiIdAsync(string siid, TypeCampagneEntity ask) {
            return base.Channel.GetCampagneBySiIdAsync(siid, ask);
        }
        
        public MCampagne GetOneMCampagne() {
            return base.Channel.GetOneMCampagne();
        }
        
        public System.Threading.Tasks.Task<MCampagne> GetOneMCampagneAsync() {
            return base.Channel.GetOneMCampagneAsync();
        }
        
        public CrudEntityResult AddCampagne(MCampagne newCampagne) {
            return base.Channel.AddCampagne(newCampagne);
        }
        
        public System.Threading.Tasks.Task<CrudEntityResult> AddCampagneAsync(MCampagne newCampagne) {
            return base.Channel.AddCampagneAsync(newCampagne);
        }
        
        public MAvisEcheance GetAvisEcheanceByPivotId(long pivotid, TypeAvisEcheanceEntity ask) {
            return base.Channel.GetAvisEcheanceByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<MAvisEcheance> GetAvisEcheanceByPivotIdAsync(long pivotid, TypeAvisEcheanceEntity ask) {
            return base.Channel.GetAvisEcheanceByPivotIdAsync(pivotid, ask);
        }
        
        public MAvisEcheances GetAvisEcheanceWithDateEmissionBetween(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end) {
            return base.Channel.GetAvisEcheanceWithDateEmissionBetween(start, ask, end);
        }
        
        public System.Threading.Tasks.Task<MAvisEcheances> GetAvisEcheanceWithDateEmissionBetweenAsync(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end) {
            return base.Channel.GetAvisEcheanceWithDateEmissionBetweenAsync(start, ask, end);
        }
        
        public MAvisEcheances GetAvisEcheanceWithDateLimiteBetween(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end) {
            return base.Channel.GetAvisEcheanceWithDateLimiteBetween(start, ask, end);
        }
        
        public System.Threading.Tasks.Task<MAvisEcheances> GetAvisEcheanceWithDateLimiteBetweenAsync(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end) {
            return base.Channel.GetAvisEcheanceWithDateLimiteBetweenAsync(start, ask, end);
        }
        
        public MAvisEcheances GetAvisEcheanceWithDateEcheanceBetween(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end) {
            return base.Channel.GetAvisEcheanceWithDateEcheanceBetween(start, ask, end);
        }
        
        public System.Threading.Tasks.Task<MAvisEcheances> GetAvisEcheanceWithDateEcheanceBetweenAsync(System.DateTime start, TypeAvisEcheanceEntity ask, System.DateTime end) {
            return base.Channel.GetAvisEcheanceWithDateEcheanceBetweenAsync(start, ask, end);
        }
        
        public ListEntityError GetListEntityError() {
            return base.Channel.GetListEntityError();
        }
        
        public System.Threading.Tasks.Task<ListEntityError> GetListEntityErrorAsync() {
            return base.Channel.GetListEntityErrorAsync();
        }
    }
}
