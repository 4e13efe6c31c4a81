namespace GartaTro.SolviVan.MTiersSoap
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSubOption", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
	public class MSubOption : _BaseTiers
	{
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CounterTypeField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<double> QuantityField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<long> OptionIdField;

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CounterType
		{
			get
			{
				return this.CounterTypeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.CounterTypeField, value) != true))
				{
					this.CounterTypeField = value;
					this.RaisePropertyChanged("CounterType");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<double> Quantity
		{
			get
			{
				return this.QuantityField;
			}
			set
			{
				if ((this.QuantityField.Equals(value) != true))
				{
					this.QuantityField = value;
					this.RaisePropertyChanged("Quantity");
				}
			}
		}

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Nullable<long> OptionId
		{
			get
			{
				return this.OptionIdField;
			}
			set
			{
				if ((this.OptionIdField.Equals(value) != true))
				{
					this.OptionIdField = value;
					this.RaisePropertyChanged("OptionId");
				}
			}
		}
	}
}
