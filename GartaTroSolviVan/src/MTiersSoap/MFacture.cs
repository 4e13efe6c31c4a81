namespace GartaTro.SolviVan.MTiersSoap
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MFacture", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
	public class MFacture : _BaseTiers
	{
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> DateField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string NumPieceField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ReferenceField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string EtablissementField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private MTiers ClientField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<float> MontantHTField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<float> MontantTTCField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string StatutField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int NbLignesField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private MTiers TiersPayeurField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string LienPDFFactureField;

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> Date
		{
			get
			{
				return this.DateField;
			}
			set
			{
				if ((this.DateField.Equals(value) != true))
				{
					this.DateField = value;
					this.RaisePropertyChanged("Date");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NumPiece
		{
			get
			{
				return this.NumPieceField;
			}
			set
			{
				if ((object.ReferenceEquals(this.NumPieceField, value) != true))
				{
					this.NumPieceField = value;
					this.RaisePropertyChanged("NumPiece");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Reference
		{
			get
			{
				return this.ReferenceField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ReferenceField, value) != true))
				{
					this.ReferenceField = value;
					this.RaisePropertyChanged("Reference");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string Etablissement
		{
			get
			{
				return this.EtablissementField;
			}
			set
			{
				if ((object.ReferenceEquals(this.EtablissementField, value) != true))
				{
					this.EtablissementField = value;
					this.RaisePropertyChanged("Etablissement");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public MTiers Client
		{
			get
			{
				return this.ClientField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ClientField, value) != true))
				{
					this.ClientField = value;
					this.RaisePropertyChanged("Client");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<float> MontantHT
		{
			get
			{
				return this.MontantHTField;
			}
			set
			{
				if ((this.MontantHTField.Equals(value) != true))
				{
					this.MontantHTField = value;
					this.RaisePropertyChanged("MontantHT");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.Nullable<float> MontantTTC
		{
			get
			{
				return this.MontantTTCField;
			}
			set
			{
				if ((this.MontantTTCField.Equals(value) != true))
				{
					this.MontantTTCField = value;
					this.RaisePropertyChanged("MontantTTC");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string Statut
		{
			get
			{
				return this.StatutField;
			}
			set
			{
				if ((object.ReferenceEquals(this.StatutField, value) != true))
				{
					this.StatutField = value;
					this.RaisePropertyChanged("Statut");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public int NbLignes
		{
			get
			{
				return this.NbLignesField;
			}
			set
			{
				if ((this.NbLignesField.Equals(value) != true))
				{
					this.NbLignesField = value;
					this.RaisePropertyChanged("NbLignes");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public MTiers TiersPayeur
		{
			get
			{
				return this.TiersPayeurField;
			}
			set
			{
				if ((object.ReferenceEquals(this.TiersPayeurField, value) != true))
				{
					this.TiersPayeurField = value;
					this.RaisePropertyChanged("TiersPayeur");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public string LienPDFFacture
		{
			get
			{
				return this.LienPDFFactureField;
			}
			set
			{
				if ((object.ReferenceEquals(this.LienPDFFactureField, value) != true))
				{
					this.LienPDFFactureField = value;
					this.RaisePropertyChanged("LienPDFFacture");
				}
			}
		}
	}
}
