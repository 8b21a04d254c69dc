#pragma warning disable 1591

namespace CRPManager.Models.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProposalStep")]
	public partial class ProposalStep : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProposalStep_id;
		
		private int _Proposal_id;
		
		private int _HierarchyLevel_no;
		
		private int _HierarchyUnit_id;
		
		private System.DateTime _ProposalStep_date_create;
		
		private System.DateTime _ProposalStep_date_complete;
		
		private int _Employee_id_creator;
		
		private string _ProposalStep_approve;
		
		private string _ProposalStep_comment;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<HierarchyUnit> _HierarchyUnit;
		
		private EntityRef<Proposal> _Proposal;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnProposalStep_idChanging(int value);
    partial void OnProposalStep_idChanged();
    partial void OnProposal_idChanging(int value);
    partial void OnProposal_idChanged();
    partial void OnHierarchyLevel_noChanging(int value);
    partial void OnHierarchyLevel_noChanged();
    partial void OnHierarchyUnit_idChanging(int value);
    partial void OnHierarchyUnit_idChanged();
    partial void OnProposalStep_date_createChanging(System.DateTime value);
    partial void OnProposalStep_date_createChanged();
    partial void OnProposalStep_date_completeChanging(System.DateTime value);
    partial void OnProposalStep_date_completeChanged();
    partial void OnEmployee_id_creatorChanging(int value);
    partial void OnEmployee_id_creatorChanged();
    partial void OnProposalStep_approveChanging(string value);
    partial void OnProposalStep_approveChanged();
    partial void OnProposalStep_commentChanging(string value);
    partial void OnProposalStep_commentChanged();
    #endregion

		public ProposalStep()
		{
			this._Employee = default(EntityRef<Employee>);
			this._HierarchyUnit = default(EntityRef<HierarchyUnit>);
			this._Proposal = default(EntityRef<Proposal>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalStep_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProposalStep_id
		{
			get
			{
				return this._ProposalStep_id;
			}
			set
			{
				if ((this._ProposalStep_id != value))
				{
					this.OnProposalStep_idChanging(value);
					this.SendPropertyChanging();
					this._ProposalStep_id = value;
					this.SendPropertyChanged("ProposalStep_id");
					this.OnProposalStep_idChanged();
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
					this.OnProposal_idChanging(value);
					this.SendPropertyChanging();
					this._Proposal_id = value;
					this.SendPropertyChanged("Proposal_id");
					this.OnProposal_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HierarchyLevel_no", DbType="Int NOT NULL")]
		public int HierarchyLevel_no
		{
			get
			{
				return this._HierarchyLevel_no;
			}
			set
			{
				if ((this._HierarchyLevel_no != value))
				{
					this.OnHierarchyLevel_noChanging(value);
					this.SendPropertyChanging();
					this._HierarchyLevel_no = value;
					this.SendPropertyChanged("HierarchyLevel_no");
					this.OnHierarchyLevel_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HierarchyUnit_id", DbType="Int NOT NULL")]
		public int HierarchyUnit_id
		{
			get
			{
				return this._HierarchyUnit_id;
			}
			set
			{
				if ((this._HierarchyUnit_id != value))
				{
					if (this._HierarchyUnit.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnHierarchyUnit_idChanging(value);
					this.SendPropertyChanging();
					this._HierarchyUnit_id = value;
					this.SendPropertyChanged("HierarchyUnit_id");
					this.OnHierarchyUnit_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalStep_date_create", DbType="DateTime NOT NULL")]
		public System.DateTime ProposalStep_date_create
		{
			get
			{
				return this._ProposalStep_date_create;
			}
			set
			{
				if ((this._ProposalStep_date_create != value))
				{
					this.OnProposalStep_date_createChanging(value);
					this.SendPropertyChanging();
					this._ProposalStep_date_create = value;
					this.SendPropertyChanged("ProposalStep_date_create");
					this.OnProposalStep_date_createChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalStep_date_complete", DbType="DateTime NOT NULL")]
		public System.DateTime ProposalStep_date_complete
		{
			get
			{
				return this._ProposalStep_date_complete;
			}
			set
			{
				if ((this._ProposalStep_date_complete != value))
				{
					this.OnProposalStep_date_completeChanging(value);
					this.SendPropertyChanging();
					this._ProposalStep_date_complete = value;
					this.SendPropertyChanged("ProposalStep_date_complete");
					this.OnProposalStep_date_completeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_id_creator", DbType="Int NOT NULL")]
		public int Employee_id_creator
		{
			get
			{
				return this._Employee_id_creator;
			}
			set
			{
				if ((this._Employee_id_creator != value))
				{
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmployee_id_creatorChanging(value);
					this.SendPropertyChanging();
					this._Employee_id_creator = value;
					this.SendPropertyChanged("Employee_id_creator");
					this.OnEmployee_id_creatorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalStep_approve", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProposalStep_approve
		{
			get
			{
				return this._ProposalStep_approve;
			}
			set
			{
				if ((this._ProposalStep_approve != value))
				{
					this.OnProposalStep_approveChanging(value);
					this.SendPropertyChanging();
					this._ProposalStep_approve = value;
					this.SendPropertyChanged("ProposalStep_approve");
					this.OnProposalStep_approveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProposalStep_comment", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProposalStep_comment
		{
			get
			{
				return this._ProposalStep_comment;
			}
			set
			{
				if ((this._ProposalStep_comment != value))
				{
					this.OnProposalStep_commentChanging(value);
					this.SendPropertyChanging();
					this._ProposalStep_comment = value;
					this.SendPropertyChanged("ProposalStep_comment");
					this.OnProposalStep_commentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_ProposalStep", Storage="_Employee", ThisKey="Employee_id_creator", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee.Entity = null;
						previousValue.ProposalSteps.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.ProposalSteps.Add(this);
						this._Employee_id_creator = value.Employee_id;
					}
					else
					{
						this._Employee_id_creator = default(int);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HierarchyUnit_ProposalStep", Storage="_HierarchyUnit", ThisKey="HierarchyUnit_id", IsForeignKey=true)]
		public HierarchyUnit HierarchyUnit
		{
			get
			{
				return this._HierarchyUnit.Entity;
			}
			set
			{
				HierarchyUnit previousValue = this._HierarchyUnit.Entity;
				if (((previousValue != value) 
							|| (this._HierarchyUnit.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HierarchyUnit.Entity = null;
						previousValue.ProposalSteps.Remove(this);
					}
					this._HierarchyUnit.Entity = value;
					if ((value != null))
					{
						value.ProposalSteps.Add(this);
						this._HierarchyUnit_id = value.HeirarchyUnit_id;
					}
					else
					{
						this._HierarchyUnit_id = default(int);
					}
					this.SendPropertyChanged("HierarchyUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Proposal_ProposalStep", Storage="_Proposal", ThisKey="Proposal_id", IsForeignKey=true)]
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
						previousValue.ProposalSteps.Remove(this);
					}
					this._Proposal.Entity = value;
					if ((value != null))
					{
						value.ProposalSteps.Add(this);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Role")]
	public partial class Role : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Role_code;
		
		private string _Role_desc;
		
		private EntitySet<EmployeeCapability> _EmployeeCapabilities;
		
		private EntitySet<RoleCapability> _RoleCapabilities;

    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnRole_codeChanging(string value);
    partial void OnRole_codeChanged();
    partial void OnRole_descChanging(string value);
    partial void OnRole_descChanged();
    #endregion

		public Role()
		{
			this._EmployeeCapabilities = new EntitySet<EmployeeCapability>(new Action<EmployeeCapability>(this.attach_EmployeeCapabilities), new Action<EmployeeCapability>(this.detach_EmployeeCapabilities));
			this._RoleCapabilities = new EntitySet<RoleCapability>(new Action<RoleCapability>(this.attach_RoleCapabilities), new Action<RoleCapability>(this.detach_RoleCapabilities));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Role_code", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Role_code
		{
			get
			{
				return this._Role_code;
			}
			set
			{
				if ((this._Role_code != value))
				{
					this.OnRole_codeChanging(value);
					this.SendPropertyChanging();
					this._Role_code = value;
					this.SendPropertyChanged("Role_code");
					this.OnRole_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Role_desc", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Role_desc
		{
			get
			{
				return this._Role_desc;
			}
			set
			{
				if ((this._Role_desc != value))
				{
					this.OnRole_descChanging(value);
					this.SendPropertyChanging();
					this._Role_desc = value;
					this.SendPropertyChanged("Role_desc");
					this.OnRole_descChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_EmployeeCapability", Storage="_EmployeeCapabilities", OtherKey="Role_code")]
		public EntitySet<EmployeeCapability> EmployeeCapabilities
		{
			get
			{
				return this._EmployeeCapabilities;
			}
			set
			{
				this._EmployeeCapabilities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_RoleCapability", Storage="_RoleCapabilities", OtherKey="Role_code")]
		public EntitySet<RoleCapability> RoleCapabilities
		{
			get
			{
				return this._RoleCapabilities;
			}
			set
			{
				this._RoleCapabilities.Assign(value);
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
		
		private void attach_EmployeeCapabilities(EmployeeCapability entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		private void detach_EmployeeCapabilities(EmployeeCapability entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
		
		private void attach_RoleCapabilities(RoleCapability entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		private void detach_RoleCapabilities(RoleCapability entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RoleCapability")]
	public partial class RoleCapability : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Role_code;
		
		private string _DiscountType_code;
		
		private System.DateTime _RoleCapability_date;
		
		private int _Employee_id_creator;
		
		private decimal _RoleCapability_limit_amount;
		
		private decimal _RoleCapability_limit_percent;
		
		private EntityRef<DiscountType> _DiscountType;
		
		private EntityRef<Role> _Role;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnRole_codeChanging(string value);
    partial void OnRole_codeChanged();
    partial void OnDiscountType_codeChanging(string value);
    partial void OnDiscountType_codeChanged();
    partial void OnRoleCapability_dateChanging(System.DateTime value);
    partial void OnRoleCapability_dateChanged();
    partial void OnEmployee_id_creatorChanging(int value);
    partial void OnEmployee_id_creatorChanged();
    partial void OnRoleCapability_limit_amountChanging(decimal value);
    partial void OnRoleCapability_limit_amountChanged();
    partial void OnRoleCapability_limit_percentChanging(decimal value);
    partial void OnRoleCapability_limit_percentChanged();
    #endregion

		public RoleCapability()
		{
			this._DiscountType = default(EntityRef<DiscountType>);
			this._Role = default(EntityRef<Role>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Role_code", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Role_code
		{
			get
			{
				return this._Role_code;
			}
			set
			{
				if ((this._Role_code != value))
				{
					if (this._Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRole_codeChanging(value);
					this.SendPropertyChanging();
					this._Role_code = value;
					this.SendPropertyChanged("Role_code");
					this.OnRole_codeChanged();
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
					this.OnDiscountType_codeChanging(value);
					this.SendPropertyChanging();
					this._DiscountType_code = value;
					this.SendPropertyChanged("DiscountType_code");
					this.OnDiscountType_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleCapability_date", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime RoleCapability_date
		{
			get
			{
				return this._RoleCapability_date;
			}
			set
			{
				if ((this._RoleCapability_date != value))
				{
					this.OnRoleCapability_dateChanging(value);
					this.SendPropertyChanging();
					this._RoleCapability_date = value;
					this.SendPropertyChanged("RoleCapability_date");
					this.OnRoleCapability_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_id_creator", DbType="Int NOT NULL")]
		public int Employee_id_creator
		{
			get
			{
				return this._Employee_id_creator;
			}
			set
			{
				if ((this._Employee_id_creator != value))
				{
					this.OnEmployee_id_creatorChanging(value);
					this.SendPropertyChanging();
					this._Employee_id_creator = value;
					this.SendPropertyChanged("Employee_id_creator");
					this.OnEmployee_id_creatorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleCapability_limit_amount", DbType="Decimal(38,2) NOT NULL")]
		public decimal RoleCapability_limit_amount
		{
			get
			{
				return this._RoleCapability_limit_amount;
			}
			set
			{
				if ((this._RoleCapability_limit_amount != value))
				{
					this.OnRoleCapability_limit_amountChanging(value);
					this.SendPropertyChanging();
					this._RoleCapability_limit_amount = value;
					this.SendPropertyChanged("RoleCapability_limit_amount");
					this.OnRoleCapability_limit_amountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleCapability_limit_percent", DbType="Decimal(38,2) NOT NULL")]
		public decimal RoleCapability_limit_percent
		{
			get
			{
				return this._RoleCapability_limit_percent;
			}
			set
			{
				if ((this._RoleCapability_limit_percent != value))
				{
					this.OnRoleCapability_limit_percentChanging(value);
					this.SendPropertyChanging();
					this._RoleCapability_limit_percent = value;
					this.SendPropertyChanged("RoleCapability_limit_percent");
					this.OnRoleCapability_limit_percentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DiscountType_RoleCapability", Storage="_DiscountType", ThisKey="DiscountType_code", IsForeignKey=true)]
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
						previousValue.RoleCapabilities.Remove(this);
					}
					this._DiscountType.Entity = value;
					if ((value != null))
					{
						value.RoleCapabilities.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_RoleCapability", Storage="_Role", ThisKey="Role_code", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Role.Entity = null;
						previousValue.RoleCapabilities.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						value.RoleCapabilities.Add(this);
						this._Role_code = value.Role_code;
					}
					else
					{
						this._Role_code = default(string);
					}
					this.SendPropertyChanged("Role");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Status")]
	public partial class Status : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Status_code;
		
		private string _Status_desc;
		
		private EntitySet<Employee> _Employees;
		
		private EntitySet<EmployeeHierarchyUnit> _EmployeeHierarchyUnits;

    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnStatus_codeChanging(string value);
    partial void OnStatus_codeChanged();
    partial void OnStatus_descChanging(string value);
    partial void OnStatus_descChanged();
    #endregion

		public Status()
		{
			this._Employees = new EntitySet<Employee>(new Action<Employee>(this.attach_Employees), new Action<Employee>(this.detach_Employees));
			this._EmployeeHierarchyUnits = new EntitySet<EmployeeHierarchyUnit>(new Action<EmployeeHierarchyUnit>(this.attach_EmployeeHierarchyUnits), new Action<EmployeeHierarchyUnit>(this.detach_EmployeeHierarchyUnits));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status_code", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Status_code
		{
			get
			{
				return this._Status_code;
			}
			set
			{
				if ((this._Status_code != value))
				{
					this.OnStatus_codeChanging(value);
					this.SendPropertyChanging();
					this._Status_code = value;
					this.SendPropertyChanged("Status_code");
					this.OnStatus_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status_desc", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Status_desc
		{
			get
			{
				return this._Status_desc;
			}
			set
			{
				if ((this._Status_desc != value))
				{
					this.OnStatus_descChanging(value);
					this.SendPropertyChanging();
					this._Status_desc = value;
					this.SendPropertyChanged("Status_desc");
					this.OnStatus_descChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Status_Employee", Storage="_Employees", OtherKey="Status_code")]
		public EntitySet<Employee> Employees
		{
			get
			{
				return this._Employees;
			}
			set
			{
				this._Employees.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Status_EmployeeHierarchyUnit", Storage="_EmployeeHierarchyUnits", OtherKey="Status_code")]
		public EntitySet<EmployeeHierarchyUnit> EmployeeHierarchyUnits
		{
			get
			{
				return this._EmployeeHierarchyUnits;
			}
			set
			{
				this._EmployeeHierarchyUnits.Assign(value);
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
		
		private void attach_Employees(Employee entity)
		{
			this.SendPropertyChanging();
			entity.Status = this;
		}
		
		private void detach_Employees(Employee entity)
		{
			this.SendPropertyChanging();
			entity.Status = null;
		}
		
		private void attach_EmployeeHierarchyUnits(EmployeeHierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.Status = this;
		}
		
		private void detach_EmployeeHierarchyUnits(EmployeeHierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.Status = null;
		}
	}
}
#pragma warning restore 1591
