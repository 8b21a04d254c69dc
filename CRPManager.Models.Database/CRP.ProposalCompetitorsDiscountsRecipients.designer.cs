using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace CRPManager.Models.Database
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProposalCompetitor")]
	public class ProposalCompetitor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProposalCompetitor_id;
		
		private int _Proposal_id;
		
		private string _ProposalCompetitor_name;
		
		private string _ProposalCompetitor_reason;
		
		private System.Nullable<decimal> _ProposalCompetitor_spend_net;
		
		private EntityRef<Proposal> _Proposal;
		
		public ProposalCompetitor()
		{
			this._Proposal = default(EntityRef<Proposal>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalCompetitor_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProposalCompetitor_id
		{
			get
			{
				return this._ProposalCompetitor_id;
			}
			set
			{
				if ((this._ProposalCompetitor_id != value))
				{
					this.SendPropertyChanging();
					this._ProposalCompetitor_id = value;
					this.SendPropertyChanged("ProposalCompetitor_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_id", DbType="Int NOT NULL")]
		public int Proposal_id
		{
			get
			{
				return this._Proposal_id;
			}
			set
			{
				if ((this._Proposal_id != value))
				{
					if (this._Proposal.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Proposal_id = value;
					this.SendPropertyChanged("Proposal_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalCompetitor_name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProposalCompetitor_name
		{
			get
			{
				return this._ProposalCompetitor_name;
			}
			set
			{
				if ((this._ProposalCompetitor_name != value))
				{
					this.SendPropertyChanging();
					this._ProposalCompetitor_name = value;
					this.SendPropertyChanged("ProposalCompetitor_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalCompetitor_reason", DbType="VarChar(50)")]
		public string ProposalCompetitor_reason
		{
			get
			{
				return this._ProposalCompetitor_reason;
			}
			set
			{
				if ((this._ProposalCompetitor_reason != value))
				{
					this.SendPropertyChanging();
					this._ProposalCompetitor_reason = value;
					this.SendPropertyChanged("ProposalCompetitor_reason");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalCompetitor_spend_net", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> ProposalCompetitor_spend_net
		{
			get
			{
				return this._ProposalCompetitor_spend_net;
			}
			set
			{
				if ((this._ProposalCompetitor_spend_net != value))
				{
					this.SendPropertyChanging();
					this._ProposalCompetitor_spend_net = value;
					this.SendPropertyChanged("ProposalCompetitor_spend_net");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Proposal_ProposalCompetitor", Storage="_Proposal", ThisKey="Proposal_id", IsForeignKey=true)]
		public Proposal Proposal
		{
			get
			{
				return this._Proposal.Entity;
			}
			set
			{
				Proposal previousValue = this._Proposal.Entity;
				if (((previousValue != value) 
							|| (this._Proposal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Proposal.Entity = null;
						previousValue.ProposalCompetitors.Remove(this);
					}
					this._Proposal.Entity = value;
					if ((value != null))
					{
						value.ProposalCompetitors.Add(this);
						this._Proposal_id = value.Proposal_id;
					}
					else
					{
						this._Proposal_id = default(int);
					}
					this.SendPropertyChanged("Proposal");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProposalDiscount")]
	public class ProposalDiscount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Proposal_id;
		
		private string _DiscountType_code;
		
		private string _ProposalDiscount_approved;
		
		private int _ProposalStep_id_approved;
		
		private EntitySet<ProposalDiscountDetail> _ProposalDiscountDetails;
		
		private EntityRef<DiscountType> _DiscountType;
		
		private EntityRef<Proposal> _Proposal;
		
		public ProposalDiscount()
		{
			this._ProposalDiscountDetails = new EntitySet<ProposalDiscountDetail>(new Action<ProposalDiscountDetail>(this.attach_ProposalDiscountDetails), new Action<ProposalDiscountDetail>(this.detach_ProposalDiscountDetails));
			this._DiscountType = default(EntityRef<DiscountType>);
			this._Proposal = default(EntityRef<Proposal>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Proposal_id
		{
			get
			{
				return this._Proposal_id;
			}
			set
			{
				if ((this._Proposal_id != value))
				{
					if (this._Proposal.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Proposal_id = value;
					this.SendPropertyChanged("Proposal_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountType_code", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DiscountType_code
		{
			get
			{
				return this._DiscountType_code;
			}
			set
			{
				if ((this._DiscountType_code != value))
				{
					if (this._DiscountType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DiscountType_code = value;
					this.SendPropertyChanged("DiscountType_code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalDiscount_approved", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProposalDiscount_approved
		{
			get
			{
				return this._ProposalDiscount_approved;
			}
			set
			{
				if ((this._ProposalDiscount_approved != value))
				{
					this.SendPropertyChanging();
					this._ProposalDiscount_approved = value;
					this.SendPropertyChanged("ProposalDiscount_approved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalStep_id_approved", DbType="Int NOT NULL")]
		public int ProposalStep_id_approved
		{
			get
			{
				return this._ProposalStep_id_approved;
			}
			set
			{
				if ((this._ProposalStep_id_approved != value))
				{
					this.SendPropertyChanging();
					this._ProposalStep_id_approved = value;
					this.SendPropertyChanged("ProposalStep_id_approved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProposalDiscount_ProposalDiscountDetail", Storage="_ProposalDiscountDetails", OtherKey="Proposal_id,DiscountType_code")]
		public EntitySet<ProposalDiscountDetail> ProposalDiscountDetails
		{
			get
			{
				return this._ProposalDiscountDetails;
			}
			set
			{
				this._ProposalDiscountDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DiscountType_ProposalDiscount", Storage="_DiscountType", ThisKey="DiscountType_code", IsForeignKey=true)]
		public DiscountType DiscountType
		{
			get
			{
				return this._DiscountType.Entity;
			}
			set
			{
				DiscountType previousValue = this._DiscountType.Entity;
				if (((previousValue != value) 
							|| (this._DiscountType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DiscountType.Entity = null;
						previousValue.ProposalDiscounts.Remove(this);
					}
					this._DiscountType.Entity = value;
					if ((value != null))
					{
						value.ProposalDiscounts.Add(this);
						this._DiscountType_code = value.DiscountType_code;
					}
					else
					{
						this._DiscountType_code = default(string);
					}
					this.SendPropertyChanged("DiscountType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Proposal_ProposalDiscount", Storage="_Proposal", ThisKey="Proposal_id", IsForeignKey=true)]
		public Proposal Proposal
		{
			get
			{
				return this._Proposal.Entity;
			}
			set
			{
				Proposal previousValue = this._Proposal.Entity;
				if (((previousValue != value) 
							|| (this._Proposal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Proposal.Entity = null;
						previousValue.ProposalDiscounts.Remove(this);
					}
					this._Proposal.Entity = value;
					if ((value != null))
					{
						value.ProposalDiscounts.Add(this);
						this._Proposal_id = value.Proposal_id;
					}
					else
					{
						this._Proposal_id = default(int);
					}
					this.SendPropertyChanged("Proposal");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ProposalDiscountDetails(ProposalDiscountDetail entity)
		{
			this.SendPropertyChanging();
			entity.ProposalDiscount = this;
		}
		
		private void detach_ProposalDiscountDetails(ProposalDiscountDetail entity)
		{
			this.SendPropertyChanging();
			entity.ProposalDiscount = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProposalDiscountDetail")]
	public class ProposalDiscountDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Proposal_id;
		
		private string _DiscountType_code;
		
		private int _PricePoint_no;
		
		private char _ProposalDiscountDetail_currentproposed;
		
		private int _CRPBand_from;
		
		private int _CRPBand_to;
		
		private decimal _ProposalDiscountDetail_amount_base;
		
		private decimal _ProposalDiscountDetail_amount;
		
		private System.Nullable<decimal> _ProposalDiscountDetail_percent;
		
		private EntityRef<ProposalDiscount> _ProposalDiscount;
		
		public ProposalDiscountDetail()
		{
			this._ProposalDiscount = default(EntityRef<ProposalDiscount>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Proposal_id
		{
			get
			{
				return this._Proposal_id;
			}
			set
			{
				if ((this._Proposal_id != value))
				{
					if (this._ProposalDiscount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Proposal_id = value;
					this.SendPropertyChanged("Proposal_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountType_code", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DiscountType_code
		{
			get
			{
				return this._DiscountType_code;
			}
			set
			{
				if ((this._DiscountType_code != value))
				{
					if (this._ProposalDiscount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DiscountType_code = value;
					this.SendPropertyChanged("DiscountType_code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricePoint_no", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PricePoint_no
		{
			get
			{
				return this._PricePoint_no;
			}
			set
			{
				if ((this._PricePoint_no != value))
				{
					this.SendPropertyChanging();
					this._PricePoint_no = value;
					this.SendPropertyChanged("PricePoint_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalDiscountDetail_currentproposed", DbType="VarChar(1) NOT NULL", IsPrimaryKey=true)]
		public char ProposalDiscountDetail_currentproposed
		{
			get
			{
				return this._ProposalDiscountDetail_currentproposed;
			}
			set
			{
				if ((this._ProposalDiscountDetail_currentproposed != value))
				{
					this.SendPropertyChanging();
					this._ProposalDiscountDetail_currentproposed = value;
					this.SendPropertyChanged("ProposalDiscountDetail_currentproposed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRPBand_from", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CRPBand_from
		{
			get
			{
				return this._CRPBand_from;
			}
			set
			{
				if ((this._CRPBand_from != value))
				{
					this.SendPropertyChanging();
					this._CRPBand_from = value;
					this.SendPropertyChanged("CRPBand_from");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRPBand_to", DbType="Int NOT NULL")]
		public int CRPBand_to
		{
			get
			{
				return this._CRPBand_to;
			}
			set
			{
				if ((this._CRPBand_to != value))
				{
					this.SendPropertyChanging();
					this._CRPBand_to = value;
					this.SendPropertyChanged("CRPBand_to");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalDiscountDetail_amount_base", DbType="Decimal(38,2) NOT NULL")]
		public decimal ProposalDiscountDetail_amount_base
		{
			get
			{
				return this._ProposalDiscountDetail_amount_base;
			}
			set
			{
				if ((this._ProposalDiscountDetail_amount_base != value))
				{
					this.SendPropertyChanging();
					this._ProposalDiscountDetail_amount_base = value;
					this.SendPropertyChanged("ProposalDiscountDetail_amount_base");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalDiscountDetail_amount", DbType="Decimal(38,2) NOT NULL")]
		public decimal ProposalDiscountDetail_amount
		{
			get
			{
				return this._ProposalDiscountDetail_amount;
			}
			set
			{
				if ((this._ProposalDiscountDetail_amount != value))
				{
					this.SendPropertyChanging();
					this._ProposalDiscountDetail_amount = value;
					this.SendPropertyChanged("ProposalDiscountDetail_amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalDiscountDetail_percent", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> ProposalDiscountDetail_percent
		{
			get
			{
				return this._ProposalDiscountDetail_percent;
			}
			set
			{
				if ((this._ProposalDiscountDetail_percent != value))
				{
					this.SendPropertyChanging();
					this._ProposalDiscountDetail_percent = value;
					this.SendPropertyChanged("ProposalDiscountDetail_percent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProposalDiscount_ProposalDiscountDetail", Storage="_ProposalDiscount", ThisKey="Proposal_id,DiscountType_code", IsForeignKey=true)]
		public ProposalDiscount ProposalDiscount
		{
			get
			{
				return this._ProposalDiscount.Entity;
			}
			set
			{
				ProposalDiscount previousValue = this._ProposalDiscount.Entity;
				if (((previousValue != value) 
							|| (this._ProposalDiscount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ProposalDiscount.Entity = null;
						previousValue.ProposalDiscountDetails.Remove(this);
					}
					this._ProposalDiscount.Entity = value;
					if ((value != null))
					{
						value.ProposalDiscountDetails.Add(this);
						this._Proposal_id = value.Proposal_id;
						this._DiscountType_code = value.DiscountType_code;
					}
					else
					{
						this._Proposal_id = default(int);
						this._DiscountType_code = default(string);
					}
					this.SendPropertyChanged("ProposalDiscount");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProposalRecipient")]
	public class ProposalRecipient : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Proposal_id;
		
		private string _ProposalRecipient_name;
		
		private string _ProposalRecipient_position;
		
		private string _ProposalRecipient_address_line1;
		
		private string _PropoaslRecipient_address_line2;
		
		private string _ProposalRecipient_address_town;
		
		private string _ProposalRecipient_address_county;
		
		private string _ProposalRecipient_address_country;
		
		private string _ProposalRecipient_address_postcode;
		
		private EntityRef<Proposal> _Proposal;
		
		public ProposalRecipient()
		{
			this._Proposal = default(EntityRef<Proposal>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proposal_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Proposal_id
		{
			get
			{
				return this._Proposal_id;
			}
			set
			{
				if ((this._Proposal_id != value))
				{
					if (this._Proposal.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Proposal_id = value;
					this.SendPropertyChanged("Proposal_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalRecipient_name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProposalRecipient_name
		{
			get
			{
				return this._ProposalRecipient_name;
			}
			set
			{
				if ((this._ProposalRecipient_name != value))
				{
					this.SendPropertyChanging();
					this._ProposalRecipient_name = value;
					this.SendPropertyChanged("ProposalRecipient_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalRecipient_position", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProposalRecipient_position
		{
			get
			{
				return this._ProposalRecipient_position;
			}
			set
			{
				if ((this._ProposalRecipient_position != value))
				{
					this.SendPropertyChanging();
					this._ProposalRecipient_position = value;
					this.SendPropertyChanged("ProposalRecipient_position");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalRecipient_address_line1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProposalRecipient_address_line1
		{
			get
			{
				return this._ProposalRecipient_address_line1;
			}
			set
			{
				if ((this._ProposalRecipient_address_line1 != value))
				{
					this.SendPropertyChanging();
					this._ProposalRecipient_address_line1 = value;
					this.SendPropertyChanged("ProposalRecipient_address_line1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropoaslRecipient_address_line2", DbType="VarChar(50)")]
		public string PropoaslRecipient_address_line2
		{
			get
			{
				return this._PropoaslRecipient_address_line2;
			}
			set
			{
				if ((this._PropoaslRecipient_address_line2 != value))
				{
					this.SendPropertyChanging();
					this._PropoaslRecipient_address_line2 = value;
					this.SendPropertyChanged("PropoaslRecipient_address_line2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalRecipient_address_town", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProposalRecipient_address_town
		{
			get
			{
				return this._ProposalRecipient_address_town;
			}
			set
			{
				if ((this._ProposalRecipient_address_town != value))
				{
					this.SendPropertyChanging();
					this._ProposalRecipient_address_town = value;
					this.SendPropertyChanged("ProposalRecipient_address_town");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalRecipient_address_county", DbType="VarChar(30)")]
		public string ProposalRecipient_address_county
		{
			get
			{
				return this._ProposalRecipient_address_county;
			}
			set
			{
				if ((this._ProposalRecipient_address_county != value))
				{
					this.SendPropertyChanging();
					this._ProposalRecipient_address_county = value;
					this.SendPropertyChanged("ProposalRecipient_address_county");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalRecipient_address_country", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProposalRecipient_address_country
		{
			get
			{
				return this._ProposalRecipient_address_country;
			}
			set
			{
				if ((this._ProposalRecipient_address_country != value))
				{
					this.SendPropertyChanging();
					this._ProposalRecipient_address_country = value;
					this.SendPropertyChanged("ProposalRecipient_address_country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalRecipient_address_postcode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string ProposalRecipient_address_postcode
		{
			get
			{
				return this._ProposalRecipient_address_postcode;
			}
			set
			{
				if ((this._ProposalRecipient_address_postcode != value))
				{
					this.SendPropertyChanging();
					this._ProposalRecipient_address_postcode = value;
					this.SendPropertyChanged("ProposalRecipient_address_postcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Proposal_ProposalRecipient", Storage="_Proposal", ThisKey="Proposal_id", IsForeignKey=true)]
		public Proposal Proposal
		{
			get
			{
				return this._Proposal.Entity;
			}
			set
			{
				Proposal previousValue = this._Proposal.Entity;
				if (((previousValue != value) 
							|| (this._Proposal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Proposal.Entity = null;
						previousValue.ProposalRecipient = null;
					}
					this._Proposal.Entity = value;
					if ((value != null))
					{
						value.ProposalRecipient = this;
						this._Proposal_id = value.Proposal_id;
					}
					else
					{
						this._Proposal_id = default(int);
					}
					this.SendPropertyChanged("Proposal");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
