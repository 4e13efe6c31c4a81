namespace GartaTro.SolviVan.MTiersSoap
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSuiviRetourBureauSBC", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
	public class MSuiviRetourBureauSBC : _BaseTiers
	{
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int CodeHttpField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string MotifField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string StatutField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int NombreTentativeField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> LigneParc_PivotIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private MLigneParc LigneParcField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private ServicesLine[] servicesLinesField;

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int CodeHttp
		{
			get
			{
				return this.CodeHttpField;
			}
			set
			{
				if ((this.CodeHttpField.Equals(value) != true))
				{
					this.CodeHttpField = value;
					this.RaisePropertyChanged("CodeHttp");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Motif
		{
			get
			{
				return this.MotifField;
			}
			set
			{
				if ((object.ReferenceEquals(this.MotifField, value) != true))
				{
					this.MotifField = value;
					this.RaisePropertyChanged("Motif");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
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
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public int NombreTentative
		{
			get
			{
				return this.NombreTentativeField;
			}
			set
			{
				if ((this.NombreTentativeField.Equals(value) != true))
				{
					this.NombreTentativeField = value;
					this.RaisePropertyChanged("NombreTentative");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public System.Nullable<long> LigneParc_PivotId
		{
			get
			{
				return this.LigneParc_PivotIdField;
			}
			set
			{
				if ((this.LigneParc_PivotIdField.Equals(value) != true))
				{
					this.LigneParc_PivotIdField = value;
					this.RaisePropertyChanged("LigneParc_PivotId");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public MLigneParc LigneParc
		{
			get
			{
				return this.LigneParcField;
			}
			set
			{
				if ((object.ReferenceEquals(this.LigneParcField, value) != true))
				{
					this.LigneParcField = value;
					this.RaisePropertyChanged("LigneParc");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public ServicesLine[] servicesLines
		{
			get
			{
				return this.servicesLinesField;
			}
			set
			{
				if ((object.ReferenceEquals(this.servicesLinesField, value) != true))
				{
					this.servicesLinesField = value;
					this.RaisePropertyChanged("servicesLines");
				}
			}
		}
    }
}
