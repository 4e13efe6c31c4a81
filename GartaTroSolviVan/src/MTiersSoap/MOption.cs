namespace GartaTro.SolviVan.MTiersSoap
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MOption", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
	public class MOption : _BaseTiers
	{
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> StartDateField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> EndDateField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string SerialNumberField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ProductCodeField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ProductLabelField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string ServiceTypeField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string StateField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string TechnicalStateField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> CustomerIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> PartenaireIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> ActiveOptionIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> ParentOptionIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int CasDeVenteCodeField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CasDeVenteLibelleField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private MListSubOptions SubOptionsField;

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this.StartDateField;
			}
			set
			{
				if ((this.StartDateField.Equals(value) != true))
				{
					this.StartDateField = value;
					this.RaisePropertyChanged("StartDate");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this.EndDateField;
			}
			set
			{
				if ((this.EndDateField.Equals(value) != true))
				{
					this.EndDateField = value;
					this.RaisePropertyChanged("EndDate");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string SerialNumber
		{
			get
			{
				return this.SerialNumberField;
			}
			set
			{
				if ((object.ReferenceEquals(this.SerialNumberField, value) != true))
				{
					this.SerialNumberField = value;
					this.RaisePropertyChanged("SerialNumber");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string ProductCode
		{
			get
			{
				return this.ProductCodeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ProductCodeField, value) != true))
				{
					this.ProductCodeField = value;
					this.RaisePropertyChanged("ProductCode");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string ProductLabel
		{
			get
			{
				return this.ProductLabelField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ProductLabelField, value) != true))
				{
					this.ProductLabelField = value;
					this.RaisePropertyChanged("ProductLabel");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string ServiceType
		{
			get
			{
				return this.ServiceTypeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ServiceTypeField, value) != true))
				{
					this.ServiceTypeField = value;
					this.RaisePropertyChanged("ServiceType");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string State
		{
			get
			{
				return this.StateField;
			}
			set
			{
				if ((object.ReferenceEquals(this.StateField, value) != true))
				{
					this.StateField = value;
					this.RaisePropertyChanged("State");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string TechnicalState
		{
			get
			{
				return this.TechnicalStateField;
			}
			set
			{
				if ((object.ReferenceEquals(this.TechnicalStateField, value) != true))
				{
					this.TechnicalStateField = value;
					this.RaisePropertyChanged("TechnicalState");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public System.Nullable<long> CustomerId
		{
			get
			{
				return this.CustomerIdField;
			}
			set
			{
				if ((this.CustomerIdField.Equals(value) != true))
				{
					this.CustomerIdField = value;
					this.RaisePropertyChanged("CustomerId");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public System.Nullable<long> PartenaireId
		{
			get
			{
				return this.PartenaireIdField;
			}
			set
			{
				if ((this.PartenaireIdField.Equals(value) != true))
				{
					this.PartenaireIdField = value;
					this.RaisePropertyChanged("PartenaireId");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public System.Nullable<long> ActiveOptionId
		{
			get
			{
				return this.ActiveOptionIdField;
			}
			set
			{
				if ((this.ActiveOptionIdField.Equals(value) != true))
				{
					this.ActiveOptionIdField = value;
					this.RaisePropertyChanged("ActiveOptionId");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public System.Nullable<long> ParentOptionId
		{
			get
			{
				return this.ParentOptionIdField;
			}
			set
			{
				if ((this.ParentOptionIdField.Equals(value) != true))
				{
					this.ParentOptionIdField = value;
					this.RaisePropertyChanged("ParentOptionId");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public int CasDeVenteCode
		{
			get
			{
				return this.CasDeVenteCodeField;
			}
			set
			{
				if ((this.CasDeVenteCodeField.Equals(value) != true))
				{
					this.CasDeVenteCodeField = value;
					this.RaisePropertyChanged("CasDeVenteCode");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public string CasDeVenteLibelle
		{
			get
			{
				return this.CasDeVenteLibelleField;
			}
			set
			{
				if ((object.ReferenceEquals(this.CasDeVenteLibelleField, value) != true))
				{
					this.CasDeVenteLibelleField = value;
					this.RaisePropertyChanged("CasDeVenteLibelle");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public MListSubOptions SubOptions
		{
			get
			{
				return this.SubOptionsField;
			}
			set
			{
				if ((object.ReferenceEquals(this.SubOptionsField, value) != true))
				{
					this.SubOptionsField = value;
					this.RaisePropertyChanged("SubOptions");
				}
			}
		}
    }
}
