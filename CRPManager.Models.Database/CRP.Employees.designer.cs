namespace CRPManager.Models.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Employee")]
	public partial class Employee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Employee_id;
		
		private string _Employee_name;
		
		private string _Employee_email;
		
		private string _Employee_code_domain;
		
		private string _Employee_code_spanner;
		
		private string _Employee_code_crm;
		
		private System.DateTime _Employee_date_created;
		
		private int _Employee_id_creator;
		
		private int _Employee_id_status;
		
		private System.DateTime _Employee_date_status;
		
		private string _Status_code;
		
		private EntitySet<Employee> _Employees;
		
		private EntitySet<Employee> _Employees1;
		
		private EntitySet<EmployeeCapability> _EmployeeCapabilities;
		
		private EntitySet<EmployeeHierarchyUnit> _EmployeeHierarchyUnits;
		
		private EntitySet<EmployeeHierarchyUnit> _EmployeeHierarchyUnits1;
		
		private EntitySet<ProposalStep> _ProposalSteps;
		
		private EntityRef<Employee> _Employee1;
		
		private EntityRef<Employee> _Employee2;
		
		private EntityRef<Status> _Status;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnEmployee_idChanging(int value);
    partial void OnEmployee_idChanged();
    partial void OnEmployee_nameChanging(string value);
    partial void OnEmployee_nameChanged();
    partial void OnEmployee_emailChanging(string value);
    partial void OnEmployee_emailChanged();
    partial void OnEmployee_code_domainChanging(string value);
    partial void OnEmployee_code_domainChanged();
    partial void OnEmployee_code_spannerChanging(string value);
    partial void OnEmployee_code_spannerChanged();
    partial void OnEmployee_code_crmChanging(string value);
    partial void OnEmployee_code_crmChanged();
    partial void OnEmployee_date_createdChanging(System.DateTime value);
    partial void OnEmployee_date_createdChanged();
    partial void OnEmployee_id_creatorChanging(int value);
    partial void OnEmployee_id_creatorChanged();
    partial void OnEmployee_id_statusChanging(int value);
    partial void OnEmployee_id_statusChanged();
    partial void OnEmployee_date_statusChanging(System.DateTime value);
    partial void OnEmployee_date_statusChanged();
    partial void OnStatus_codeChanging(string value);
    partial void OnStatus_codeChanged();
    #endregion
		
		public Employee()
		{
			this._Employees = new EntitySet<Employee>(new Action<Employee>(this.attach_Employees), new Action<Employee>(this.detach_Employees));
			this._Employees1 = new EntitySet<Employee>(new Action<Employee>(this.attach_Employees1), new Action<Employee>(this.detach_Employees1));
			this._EmployeeCapabilities = new EntitySet<EmployeeCapability>(new Action<EmployeeCapability>(this.attach_EmployeeCapabilities), new Action<EmployeeCapability>(this.detach_EmployeeCapabilities));
			this._EmployeeHierarchyUnits = new EntitySet<EmployeeHierarchyUnit>(new Action<EmployeeHierarchyUnit>(this.attach_EmployeeHierarchyUnits), new Action<EmployeeHierarchyUnit>(this.detach_EmployeeHierarchyUnits));
			this._EmployeeHierarchyUnits1 = new EntitySet<EmployeeHierarchyUnit>(new Action<EmployeeHierarchyUnit>(this.attach_EmployeeHierarchyUnits1), new Action<EmployeeHierarchyUnit>(this.detach_EmployeeHierarchyUnits1));
			this._ProposalSteps = new EntitySet<ProposalStep>(new Action<ProposalStep>(this.attach_ProposalSteps), new Action<ProposalStep>(this.detach_ProposalSteps));
			this._Employee1 = default(EntityRef<Employee>);
			this._Employee2 = default(EntityRef<Employee>);
			this._Status = default(EntityRef<Status>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Employee_id
		{
			get
			{
				return this._Employee_id;
			}
			set
			{
				if ((this._Employee_id != value))
				{
					this.OnEmployee_idChanging(value);
					this.SendPropertyChanging();
					this._Employee_id = value;
					this.SendPropertyChanged("Employee_id");
					this.OnEmployee_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Employee_name
		{
			get
			{
				return this._Employee_name;
			}
			set
			{
				if ((this._Employee_name != value))
				{
					this.OnEmployee_nameChanging(value);
					this.SendPropertyChanging();
					this._Employee_name = value;
					this.SendPropertyChanged("Employee_name");
					this.OnEmployee_nameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_email", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Employee_email
		{
			get
			{
				return this._Employee_email;
			}
			set
			{
				if ((this._Employee_email != value))
				{
					this.OnEmployee_emailChanging(value);
					this.SendPropertyChanging();
					this._Employee_email = value;
					this.SendPropertyChanged("Employee_email");
					this.OnEmployee_emailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_code_domain", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Employee_code_domain
		{
			get
			{
				return this._Employee_code_domain;
			}
			set
			{
				if ((this._Employee_code_domain != value))
				{
					this.OnEmployee_code_domainChanging(value);
					this.SendPropertyChanging();
					this._Employee_code_domain = value;
					this.SendPropertyChanged("Employee_code_domain");
					this.OnEmployee_code_domainChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_code_spanner", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Employee_code_spanner
		{
			get
			{
				return this._Employee_code_spanner;
			}
			set
			{
				if ((this._Employee_code_spanner != value))
				{
					this.OnEmployee_code_spannerChanging(value);
					this.SendPropertyChanging();
					this._Employee_code_spanner = value;
					this.SendPropertyChanged("Employee_code_spanner");
					this.OnEmployee_code_spannerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_code_crm", DbType="VarChar(50)")]
		public string Employee_code_crm
		{
			get
			{
				return this._Employee_code_crm;
			}
			set
			{
				if ((this._Employee_code_crm != value))
				{
					this.OnEmployee_code_crmChanging(value);
					this.SendPropertyChanging();
					this._Employee_code_crm = value;
					this.SendPropertyChanged("Employee_code_crm");
					this.OnEmployee_code_crmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_date_created", DbType="DateTime NOT NULL")]
		public System.DateTime Employee_date_created
		{
			get
			{
				return this._Employee_date_created;
			}
			set
			{
				if ((this._Employee_date_created != value))
				{
					this.OnEmployee_date_createdChanging(value);
					this.SendPropertyChanging();
					this._Employee_date_created = value;
					this.SendPropertyChanged("Employee_date_created");
					this.OnEmployee_date_createdChanged();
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
					if (this._Employee1.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_id_status", DbType="Int NOT NULL")]
		public int Employee_id_status
		{
			get
			{
				return this._Employee_id_status;
			}
			set
			{
				if ((this._Employee_id_status != value))
				{
					if (this._Employee2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmployee_id_statusChanging(value);
					this.SendPropertyChanging();
					this._Employee_id_status = value;
					this.SendPropertyChanged("Employee_id_status");
					this.OnEmployee_id_statusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_date_status", DbType="DateTime NOT NULL")]
		public System.DateTime Employee_date_status
		{
			get
			{
				return this._Employee_date_status;
			}
			set
			{
				if ((this._Employee_date_status != value))
				{
					this.OnEmployee_date_statusChanging(value);
					this.SendPropertyChanging();
					this._Employee_date_status = value;
					this.SendPropertyChanged("Employee_date_status");
					this.OnEmployee_date_statusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status_code", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
					if (this._Status.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStatus_codeChanging(value);
					this.SendPropertyChanging();
					this._Status_code = value;
					this.SendPropertyChanged("Status_code");
					this.OnStatus_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Employee", Storage="_Employees", OtherKey="Employee_id_creator")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Employee1", Storage="_Employees1", OtherKey="Employee_id_status")]
		public EntitySet<Employee> Employees1
		{
			get
			{
				return this._Employees1;
			}
			set
			{
				this._Employees1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_EmployeeCapability", Storage="_EmployeeCapabilities", OtherKey="Employee_id")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_EmployeeHierarchyUnit", Storage="_EmployeeHierarchyUnits", OtherKey="Employee_id_creator")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_EmployeeHierarchyUnit1", Storage="_EmployeeHierarchyUnits1", OtherKey="Employee_id_creator")]
		public EntitySet<EmployeeHierarchyUnit> EmployeeHierarchyUnits1
		{
			get
			{
				return this._EmployeeHierarchyUnits1;
			}
			set
			{
				this._EmployeeHierarchyUnits1.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_ProposalStep", Storage="_ProposalSteps", OtherKey="Employee_id_creator")]
		public EntitySet<ProposalStep> ProposalSteps
		{
			get
			{
				return this._ProposalSteps;
			}
			set
			{
				this._ProposalSteps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Employee", Storage="_Employee1", ThisKey="Employee_id_creator", IsForeignKey=true)]
		public Employee Employee1
		{
			get
			{
				return this._Employee1.Entity;
			}
			set
			{
				Employee previousValue = this._Employee1.Entity;
				if (((previousValue != value) 
							|| (this._Employee1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee1.Entity = null;
						previousValue.Employees.Remove(this);
					}
					this._Employee1.Entity = value;
					if ((value != null))
					{
						value.Employees.Add(this);
						this._Employee_id_creator = value.Employee_id;
					}
					else
					{
						this._Employee_id_creator = default(int);
					}
					this.SendPropertyChanged("Employee1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Employee1", Storage="_Employee2", ThisKey="Employee_id_status", IsForeignKey=true)]
		public Employee Employee2
		{
			get
			{
				return this._Employee2.Entity;
			}
			set
			{
				Employee previousValue = this._Employee2.Entity;
				if (((previousValue != value) 
							|| (this._Employee2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee2.Entity = null;
						previousValue.Employees1.Remove(this);
					}
					this._Employee2.Entity = value;
					if ((value != null))
					{
						value.Employees1.Add(this);
						this._Employee_id_status = value.Employee_id;
					}
					else
					{
						this._Employee_id_status = default(int);
					}
					this.SendPropertyChanged("Employee2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Status_Employee", Storage="_Status", ThisKey="Status_code", IsForeignKey=true)]
		public Status Status
		{
			get
			{
				return this._Status.Entity;
			}
			set
			{
				Status previousValue = this._Status.Entity;
				if (((previousValue != value) 
							|| (this._Status.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Status.Entity = null;
						previousValue.Employees.Remove(this);
					}
					this._Status.Entity = value;
					if ((value != null))
					{
						value.Employees.Add(this);
						this._Status_code = value.Status_code;
					}
					else
					{
						this._Status_code = default(string);
					}
					this.SendPropertyChanged("Status");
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
		
		private void attach_Employees(Employee entity)
		{
			this.SendPropertyChanging();
			entity.Employee1 = this;
		}
		
		private void detach_Employees(Employee entity)
		{
			this.SendPropertyChanging();
			entity.Employee1 = null;
		}

		private void attach_Employees1(Employee entity)
		{
			this.SendPropertyChanging();
			entity.Employee2 = this;
		}
		
		private void detach_Employees1(Employee entity)
		{
			this.SendPropertyChanging();
			entity.Employee2 = null;
		}
		
		private void attach_EmployeeCapabilities(EmployeeCapability entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_EmployeeCapabilities(EmployeeCapability entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_EmployeeHierarchyUnits(EmployeeHierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_EmployeeHierarchyUnits(EmployeeHierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}

		private void attach_EmployeeHierarchyUnits1(EmployeeHierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.Employee1 = this;
		}
		
		private void detach_EmployeeHierarchyUnits1(EmployeeHierarchyUnit entity)
		{
			this.SendPropertyChanging();
			entity.Employee1 = null;
		}

		private void attach_ProposalSteps(ProposalStep entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_ProposalSteps(ProposalStep entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmployeeCapability")]
	public partial class EmployeeCapability : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Employee_id;
		
		private System.DateTime _EmployeeCapability_date;
		
		private string _Role_code;
		
		private int _Employee_id_creator;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Role> _Role;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnEmployee_idChanging(int value);
    partial void OnEmployee_idChanged();
    partial void OnEmployeeCapability_dateChanging(System.DateTime value);
    partial void OnEmployeeCapability_dateChanged();
    partial void OnRole_codeChanging(string value);
    partial void OnRole_codeChanged();
    partial void OnEmployee_id_creatorChanging(int value);
    partial void OnEmployee_id_creatorChanged();
    #endregion
		
		public EmployeeCapability()
		{
			this._Employee = default(EntityRef<Employee>);
			this._Role = default(EntityRef<Role>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Employee_id
		{
			get
			{
				return this._Employee_id;
			}
			set
			{
				if ((this._Employee_id != value))
				{
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmployee_idChanging(value);
					this.SendPropertyChanging();
					this._Employee_id = value;
					this.SendPropertyChanged("Employee_id");
					this.OnEmployee_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeCapability_date", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime EmployeeCapability_date
		{
			get
			{
				return this._EmployeeCapability_date;
			}
			set
			{
				if ((this._EmployeeCapability_date != value))
				{
					this.OnEmployeeCapability_dateChanging(value);
					this.SendPropertyChanging();
					this._EmployeeCapability_date = value;
					this.SendPropertyChanged("EmployeeCapability_date");
					this.OnEmployeeCapability_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Role_code", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_EmployeeCapability", Storage="_Employee", ThisKey="Employee_id", IsForeignKey=true)]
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
						previousValue.EmployeeCapabilities.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.EmployeeCapabilities.Add(this);
						this._Employee_id = value.Employee_id;
					}
					else
					{
						this._Employee_id = default(int);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_EmployeeCapability", Storage="_Role", ThisKey="Role_code", IsForeignKey=true)]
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
						previousValue.EmployeeCapabilities.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						value.EmployeeCapabilities.Add(this);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmployeeHierarchyUnit")]
	public partial class EmployeeHierarchyUnit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HierarchyUnit_id;
		
		private string _EmployeeHierarchyUnit_date;
		
		private int _Employee_id;
		
		private int _Employee_id_creator;
		
		private string _Status_code;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Employee> _Employee1;
		
		private EntityRef<HierarchyUnit> _HierarchyUnit;
		
		private EntityRef<Status> _Status;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnHierarchyUnit_idChanging(int value);
    partial void OnHierarchyUnit_idChanged();
    partial void OnEmployeeHierarchyUnit_dateChanging(string value);
    partial void OnEmployeeHierarchyUnit_dateChanged();
    partial void OnEmployee_idChanging(int value);
    partial void OnEmployee_idChanged();
    partial void OnEmployee_id_creatorChanging(int value);
    partial void OnEmployee_id_creatorChanged();
    partial void OnStatus_codeChanging(string value);
    partial void OnStatus_codeChanged();
    #endregion
		
		public EmployeeHierarchyUnit()
		{
			this._Employee = default(EntityRef<Employee>);
			this._Employee1 = default(EntityRef<Employee>);
			this._HierarchyUnit = default(EntityRef<HierarchyUnit>);
			this._Status = default(EntityRef<Status>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HierarchyUnit_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeHierarchyUnit_date", DbType="NChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string EmployeeHierarchyUnit_date
		{
			get
			{
				return this._EmployeeHierarchyUnit_date;
			}
			set
			{
				if ((this._EmployeeHierarchyUnit_date != value))
				{
					this.OnEmployeeHierarchyUnit_dateChanging(value);
					this.SendPropertyChanging();
					this._EmployeeHierarchyUnit_date = value;
					this.SendPropertyChanged("EmployeeHierarchyUnit_date");
					this.OnEmployeeHierarchyUnit_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_id", DbType="Int NOT NULL")]
		public int Employee_id
		{
			get
			{
				return this._Employee_id;
			}
			set
			{
				if ((this._Employee_id != value))
				{
					this.OnEmployee_idChanging(value);
					this.SendPropertyChanging();
					this._Employee_id = value;
					this.SendPropertyChanged("Employee_id");
					this.OnEmployee_idChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status_code", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
					if (this._Status.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStatus_codeChanging(value);
					this.SendPropertyChanging();
					this._Status_code = value;
					this.SendPropertyChanged("Status_code");
					this.OnStatus_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_EmployeeHierarchyUnit", Storage="_Employee", ThisKey="Employee_id_creator", IsForeignKey=true)]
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
						previousValue.EmployeeHierarchyUnits.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.EmployeeHierarchyUnits.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_EmployeeHierarchyUnit1", Storage="_Employee1", ThisKey="Employee_id_creator", IsForeignKey=true)]
		public Employee Employee1
		{
			get
			{
				return this._Employee1.Entity;
			}
			set
			{
				Employee previousValue = this._Employee1.Entity;
				if (((previousValue != value) 
							|| (this._Employee1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee1.Entity = null;
						previousValue.EmployeeHierarchyUnits1.Remove(this);
					}
					this._Employee1.Entity = value;
					if ((value != null))
					{
						value.EmployeeHierarchyUnits1.Add(this);
						this._Employee_id_creator = value.Employee_id;
					}
					else
					{
						this._Employee_id_creator = default(int);
					}
					this.SendPropertyChanged("Employee1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HierarchyUnit_EmployeeHierarchyUnit", Storage="_HierarchyUnit", ThisKey="HierarchyUnit_id", IsForeignKey=true)]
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
						previousValue.EmployeeHierarchyUnits.Remove(this);
					}
					this._HierarchyUnit.Entity = value;
					if ((value != null))
					{
						value.EmployeeHierarchyUnits.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Status_EmployeeHierarchyUnit", Storage="_Status", ThisKey="Status_code", IsForeignKey=true)]
		public Status Status
		{
			get
			{
				return this._Status.Entity;
			}
			set
			{
				Status previousValue = this._Status.Entity;
				if (((previousValue != value) 
							|| (this._Status.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Status.Entity = null;
						previousValue.EmployeeHierarchyUnits.Remove(this);
					}
					this._Status.Entity = value;
					if ((value != null))
					{
						value.EmployeeHierarchyUnits.Add(this);
						this._Status_code = value.Status_code;
					}
					else
					{
						this._Status_code = default(string);
					}
					this.SendPropertyChanged("Status");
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
#pragma warning restore 1591
