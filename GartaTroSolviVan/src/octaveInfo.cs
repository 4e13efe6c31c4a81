/*
 * Checks an account code against the customer-management SOAP services, then fills this instance's
 * company name, address and two flags from the results. Two static flags, read from a native
 * licence library, decide whether any lookup may run and which product-reference filters apply.
 * ValidateOctaveInfo reports failure by throwing. ValidateOctaveInfo2 and GetOctaveInfo instead
 * return false and leave the message in LastException. Every method clears EbicsTS and Inactif
 * first, so the flags always describe the latest call, and each method creates its own service
 * clients.
 */
using System;
using System.Net;
using GartaTro.SolviVan.MTiersSoap;
using GartaTro.SolviVan.MCommerceSoap;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace GartaTro.SolviVan
{
	public class OctaveInfo
	{
		[DllImport("licence.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern bool IsSbo();
		[DllImport("licence.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern bool IsSbo1000();
		/// <summary>
		/// Evaluated once when the type is first used and shared by all instances; when false,
		/// every method fails before any service call.
		/// </summary>
		public static bool bSFBLicence = IsSbo();
		/// <summary>
		/// When true, ValidateOctaveInfo refuses to run, and the other two methods switch to the
		/// alternate product-reference filters.
		/// </summary>
		public static bool b1000Compatibility = IsSbo1000();
		public string RaisonSociale { get; set; }
		public string Adresse1 { get; set; }
		public string Adresse2 { get; set; }
		public string Adresse3 { get; set; }
		public string CodePostal { get; set; }
		public string Ville { get; set; }
		public string Pays { get; set; }
		/// <summary>
		/// Set when the account holds a matching, non-deleted product line; which references count
		/// depends on the method and the compatibility flag.
		/// </summary>
		public bool EbicsTS { get; set; }
		/// <summary>
		/// Only GetOctaveInfo sets this to true: a licence line exists, but none also meets the
		/// payment-status and lifetime-state conditions.
		/// </summary>
		public bool Inactif { get; set; }
		public string LastException
		{
			get { return _LastException; }
		}
		/// <summary>
		/// Holds the message of the last failed ValidateOctaveInfo2 or GetOctaveInfo call; a later
		/// success does not clear it, and ValidateOctaveInfo never writes it.
		/// </summary>
		private string _LastException = "";

		public OctaveInfo()
		{
			// This setting is process-wide, so it applies to every ServicePointManager-based
			// connection in the process, not only to these clients.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
			EbicsTS = false;
			Inactif = false;
		}

		/// <summary>
		/// Returns 0 on success and otherwise throws. A non-empty serial number takes priority and
		/// must belong to the account; otherwise the invoice number must. A non-empty serial of
		/// another account throws at once instead of falling back to the invoice.
		/// </summary>
		public int ValidateOctaveInfo(string octaveid, string serialnumber, string facturenumber)
		{
			EbicsTS = false;
			Inactif = false;
			SMCommerceClient smclientcommerce = null;
			SMTiersClient smclienttiers = null;
			try
			{
				bool serialnumberok = false;
				bool facturenumberok = false;
				string request;
				smclientcommerce = new SMCommerceClient();
				smclienttiers = new SMTiersClient();
				if (!bSFBLicence)
					throw new Exception("Le provisionnement via Octave n'est pas possible !");
				if (b1000Compatibility)
					throw new Exception("Le provisionnement par formulaire via Octave n'est pas possible pour FRP1000 !");
				var monTiers = smclienttiers.GetTiersByTiersCodeTiers(octaveid, TypeTiersEntity.Simple);
				if (monTiers == null)
					throw new Exception("Cet OctaveID n'existe pas !");
				RaisonSociale = monTiers.RaisonSociale;
				if (!string.IsNullOrEmpty(serialnumber))
				{
					var monTiers1 = smclienttiers.GetTiersByNumeroSerie(serialnumber, TypeTiersEntity.Simple);
					if (monTiers1 != null && monTiers1.CodeTiers == octaveid)
						serialnumberok = true;
					else
						throw new Exception("Le numéro de série est incorrect !");
				}
				if (serialnumberok == true)
				{
					request = string.Format("(HeaderCameleonReferenceProduit=\"S1ICL0199\" and isdeleted=false)");
					// A match on the first reference sets EbicsTS. Only when it is absent is the
					// second reference required, and finding that one still leaves EbicsTS false.
					if (smclienttiers.GetParcByTiersDetenteurPivotIdFilterX(monTiers.PivotId, TypeLigneParcEntity.Simple, request, "") != null)
					{
						EbicsTS = true;
					}
					else
					{
						request = string.Format("(HeaderCameleonReferenceProduit=\"GPMSC0031\" and isdeleted=false)");
						if (smclienttiers.GetParcByTiersDetenteurPivotIdFilterX(monTiers.PivotId, TypeLigneParcEntity.Simple, request, "") == null)
							throw new Exception("Le produit Trésoria Banque n'est pas accessible par votre licence.");
					}
				}
				else
				{
					if (!string.IsNullOrEmpty(facturenumber))
					{
						var monPiece = smclientcommerce.GetPieceByNumPiece(facturenumber, TypePieceEntity.Simple);
						if (monPiece != null)
						{
							if (monPiece.TiersFacture != null && monPiece.TiersFacture.CodeTiers == octaveid)
								facturenumberok = true;
							else
							{
								// The invoice was not billed to this account, so it is fetched
								// again with its paying party filled. The address fields are
								// copied even when the payer also fails to match, and they are
								// never updated on the direct-match path.
								monPiece = smclientcommerce.GetPieceByNumPiece(facturenumber, TypePieceEntity.FillTiersPayeur);
								if (monPiece != null)
								{
									Adresse1 = monPiece.LigneAdresse1;
									Adresse2 = monPiece.LigneAdresse2;
									Adresse3 = monPiece.LigneAdresse3;
									CodePostal = monPiece.CodePostal;
									Ville = monPiece.Ville;
									Pays = monPiece.Pays;
									if (monPiece.TiersPayeur != null && monPiece.TiersPayeur.CodeTiers == octaveid)
										facturenumberok = true;
								}
							}
							if (facturenumberok == true)
							{
								// Same two-step product check as the serial path, but restricted
								// to lines tied to this invoice's PivotId.
								request = string.Format("(FinanceFacture_PivotId = {0} and HeaderCameleonReferenceProduit=\"S1ICL0199\" and isdeleted = false)", monPiece.PivotId);
								if (smclienttiers.GetParcByTiersDetenteurPivotIdFilterX(monTiers.PivotId, TypeLigneParcEntity.Simple, request, "") != null)
								{
									EbicsTS = true;
								}
								else
								{
									request = string.Format("(FinanceFacture_PivotId = {0} and HeaderCameleonReferenceProduit=\"GPMSC0031\" and isdeleted = false)", monPiece.PivotId);
									if (smclienttiers.GetParcByTiersDetenteurPivotIdFilterX(monTiers.PivotId, TypeLigneParcEntity.Simple, request, "") == null)
										throw new Exception("Le produit Trésoria Banque n'est pas accessible par votre licence.");
								}
							}
						}
					}
					// Reached when the serial is empty and the invoice is empty, unknown or linked
					// to neither party of this account.
					if (facturenumberok == false)
						throw new Exception("Le numéro de facture est incorrect !");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseClient(smclientcommerce);
				CloseClient(smclienttiers);
			}
			return 0;
		}

		private static void CloseClient(ICommunicationObject client)
		{
			if (client == null)
				return;
			try
			{
				if (client.State == CommunicationState.Faulted)
					client.Abort();
				else
					client.Close();
			}
			catch (Exception)
			{
				client.Abort();
			}
		}


		/// <summary>
		/// Returns true only when the account exists and holds a licence line for the current
		/// compatibility mode, so EbicsTS is true exactly when it returns true. Unlike
		/// ValidateOctaveInfo, it accepts the alternate mode and never throws to the caller.
		/// </summary>
		public bool ValidateOctaveInfo2(string octaveid)
		{
			EbicsTS = false;
			Inactif = false;
			SMTiersClient smclienttiers = null;
			try
			{
				smclienttiers = new SMTiersClient();
				if (!bSFBLicence)
					throw new Exception("Le provisionnement via Octave n'est pas possible !");
				var monTiers = smclienttiers.GetTiersByTiersCodeTiers(octaveid, TypeTiersEntity.Simple);
				if (monTiers == null)
				{
					_LastException = "Cet OctaveID n'existe pas !";
					return false;
				}
				RaisonSociale = monTiers.RaisonSociale;
				string LicenceNorme = "";
				if (b1000Compatibility)
				{
					// Licence FRP 1000
					LicenceNorme = string.Format("((HeaderCameleonReferenceProduit=\"MILCL0934\" or HeaderCameleonReferenceProduit=\"MILCL0935\") and isdeleted=false)");
				}
				else
				{
					// Licence FRP > 1000
					LicenceNorme = string.Format("(HeaderCameleonReferenceProduit=\"S1KSA0004\" and isdeleted=false)");
				}
				if (smclienttiers.GetParcByTiersDetenteurPivotIdFilterX(monTiers.PivotId, TypeLigneParcEntity.Simple, LicenceNorme, "") != null)
				{
					EbicsTS = true;
				}
				else
					throw new Exception("Le produit Trésoria Banque n'est pas accessible par votre licence.");

				return true;
			}
			catch (Exception ex)
			{
				_LastException = ex.Message;
			}
			finally
			{
				CloseClient(smclienttiers);
			}
			return false;
		}


		/// <summary>
		/// Returns true whenever the account is found, even without a licence line, in which case
		/// EbicsTS stays false. It returns false only for a missing account, a disabled licence
		/// flag or a service error.
		/// </summary>
		public bool GetOctaveInfo(string octaveid)
		{
			EbicsTS = false;
			Inactif = false;
			SMTiersClient smclienttiers = null;
			try
			{
				smclienttiers = new SMTiersClient();
				if (!bSFBLicence)
					throw new Exception("L'interrogation d'Octave n'est pas possible !");
				var monTiers = smclienttiers.GetTiersByTiersCodeTiers(octaveid, TypeTiersEntity.Simple);
				if (monTiers == null)
				{
					_LastException = "Cet OctaveID n'existe pas !";
					return false;
				}
				RaisonSociale = monTiers.RaisonSociale;
				string LicenceNorme = "";
				if (b1000Compatibility)
				{
					// Licence FRP 1000
					LicenceNorme = string.Format("((HeaderCameleonReferenceProduit=\"MILCL0934\" or HeaderCameleonReferenceProduit=\"MILCL0935\") and isdeleted=false)");
				}
				else
				{
					// Licence FRP > 1000
					LicenceNorme = string.Format("((HeaderCameleonReferenceProduit=\"S1ICL0199\" or HeaderCameleonReferenceProduit=\"S1KSA0004\") and isdeleted=false)");
				}
				var res = smclienttiers.GetParcByTiersDetenteurPivotIdFilterX(monTiers.PivotId, TypeLigneParcEntity.Simple, LicenceNorme, "");
				if (res != null)
				{
					EbicsTS = true;
					// The licence filter is repeated with payment-status and lifetime-state
					// conditions added. For example, a licence line that exists but carries
					// another payment status ends with EbicsTS true and Inactif true.
					if (b1000Compatibility)
					{
						// Licence FRP 1000
						LicenceNorme = string.Format("((HeaderCameleonReferenceProduit=\"MILCL0934\" or HeaderCameleonReferenceProduit=\"MILCL0935\") and isdeleted=false and  FinanceStatutPaiement=\"100000001\" and (LifeTimeEtat =\"279640000\" or LifeTimeEtat=\"279640001\"))");
					}
					else
					{
						// Licence FRP > 1000
						LicenceNorme = string.Format("((HeaderCameleonReferenceProduit=\"S1ICL0199\" or HeaderCameleonReferenceProduit=\"S1KSA0004\") and isdeleted=false and  FinanceStatutPaiement=\"100000001\" and (LifeTimeEtat =\"279640000\" or LifeTimeEtat=\"279640001\"))");
					}
					res = smclienttiers.GetParcByTiersDetenteurPivotIdFilterX(monTiers.PivotId, TypeLigneParcEntity.Simple, LicenceNorme, "");
					Inactif = res == null;
				}
				return true;
			}
			catch (Exception ex)
			{
				_LastException = ex.Message;
			}
			finally
			{
				CloseClient(smclienttiers);
			}
			return false;
		}

	}
}
