-- The CRPManager database of CRPDataContext (MariaDB), taken from the model's mapping attributes.
CREATE DATABASE CRPManager;
USE CRPManager;

CREATE TABLE Status (
  Status_code VarChar(20) NOT NULL,
  Status_desc VarChar(50) NOT NULL,
  PRIMARY KEY (Status_code)
);

CREATE TABLE Role (
  Role_code VarChar(50) NOT NULL,
  Role_desc VarChar(50) NOT NULL,
  PRIMARY KEY (Role_code)
);

CREATE TABLE DiscountType (
  DiscountType_code VarChar(50) NOT NULL,
  DiscountType_desc VarChar(50) NOT NULL,
  PRIMARY KEY (DiscountType_code)
);

CREATE TABLE Strategy (
  Strategy_no Int NOT NULL,
  Strategy_desc VarChar(50) NOT NULL,
  PRIMARY KEY (Strategy_no)
);

CREATE TABLE HieracrchyLevel (
  HierarchyLevel_no Int NOT NULL,
  HieracrchyLevel_name VarChar(50) NOT NULL,
  PRIMARY KEY (HierarchyLevel_no)
);

CREATE TABLE HierarchyUnit (
  HeirarchyUnit_id Int NOT NULL,
  HierarchyUnit_id_parent Int NOT NULL,
  HierarchyUnit_name VarChar(50) NOT NULL,
  HierarchyLevel_no Int NOT NULL,
  HierarchyUnit_linkcode VarChar(50) NOT NULL,
  PRIMARY KEY (HeirarchyUnit_id),
  FOREIGN KEY (HierarchyLevel_no) REFERENCES HieracrchyLevel (HierarchyLevel_no),
  FOREIGN KEY (HierarchyUnit_id_parent) REFERENCES HierarchyUnit (HeirarchyUnit_id)
);

CREATE TABLE Proposal (
  Proposal_id Int NOT NULL,
  Cust_code VarChar(50) NOT NULL,
  Dw_no Int NOT NULL,
  Proposal_associatedopportunity VarChar(50) NOT NULL,
  Proposal_pledge Decimal(38,2) NOT NULL,
  Proposal_discount_overall Decimal(38,2) NOT NULL,
  Proposal_justification_text VarChar(50),
  Proposal_date_open DateTime NOT NULL,
  Proposal_date_effective DateTime NOT NULL,
  Proposal_date_modified DateTime,
  Nation_no Int NOT NULL,
  Pricetable_no Int NOT NULL,
  PRIMARY KEY (Proposal_id)
);

CREATE TABLE `Lock` (
  Lock_id Int NOT NULL,
  Lock_entityname VarChar(50) NOT NULL,
  Lock_entitycode VarChar(50) NOT NULL,
  Lock_date DateTime NOT NULL,
  employee_id_lock Int NOT NULL,
  PRIMARY KEY (Lock_id)
);

CREATE TABLE Employee (
  Employee_id Int NOT NULL AUTO_INCREMENT,
  Employee_name VarChar(50) NOT NULL,
  Employee_email VarChar(50) NOT NULL,
  Employee_code_domain VarChar(50) NOT NULL,
  Employee_code_spanner VarChar(50) NOT NULL,
  Employee_code_crm VarChar(50),
  Employee_date_created DateTime NOT NULL,
  Employee_id_creator Int NOT NULL,
  Employee_id_status Int NOT NULL,
  Employee_date_status DateTime NOT NULL,
  Status_code VarChar(20) NOT NULL,
  PRIMARY KEY (Employee_id),
  FOREIGN KEY (Employee_id_creator) REFERENCES Employee (Employee_id),
  FOREIGN KEY (Employee_id_status) REFERENCES Employee (Employee_id),
  FOREIGN KEY (Status_code) REFERENCES Status (Status_code)
);

CREATE TABLE EmployeeCapability (
  Employee_id Int NOT NULL,
  EmployeeCapability_date DateTime NOT NULL,
  Role_code VarChar(50) NOT NULL,
  Employee_id_creator Int NOT NULL,
  PRIMARY KEY (Employee_id, EmployeeCapability_date),
  FOREIGN KEY (Employee_id) REFERENCES Employee (Employee_id),
  FOREIGN KEY (Role_code) REFERENCES Role (Role_code)
);

CREATE TABLE EmployeeHierarchyUnit (
  HierarchyUnit_id Int NOT NULL,
  EmployeeHierarchyUnit_date Char(10) NOT NULL,
  Employee_id Int NOT NULL,
  Employee_id_creator Int NOT NULL,
  Status_code VarChar(20) NOT NULL,
  PRIMARY KEY (HierarchyUnit_id, EmployeeHierarchyUnit_date),
  FOREIGN KEY (Employee_id_creator) REFERENCES Employee (Employee_id),
  FOREIGN KEY (HierarchyUnit_id) REFERENCES HierarchyUnit (HeirarchyUnit_id),
  FOREIGN KEY (Status_code) REFERENCES Status (Status_code)
);

CREATE TABLE ProposalCompetitor (
  ProposalCompetitor_id Int NOT NULL,
  Proposal_id Int NOT NULL,
  ProposalCompetitor_name VarChar(50) NOT NULL,
  ProposalCompetitor_reason VarChar(50),
  ProposalCompetitor_spend_net Decimal(38,2),
  PRIMARY KEY (ProposalCompetitor_id),
  FOREIGN KEY (Proposal_id) REFERENCES Proposal (Proposal_id)
);

CREATE TABLE ProposalDiscount (
  Proposal_id Int NOT NULL,
  DiscountType_code VarChar(50) NOT NULL,
  ProposalDiscount_approved VarChar(50) NOT NULL,
  ProposalStep_id_approved Int NOT NULL,
  PRIMARY KEY (Proposal_id, DiscountType_code),
  FOREIGN KEY (DiscountType_code) REFERENCES DiscountType (DiscountType_code),
  FOREIGN KEY (Proposal_id) REFERENCES Proposal (Proposal_id)
);

CREATE TABLE ProposalDiscountDetail (
  Proposal_id Int NOT NULL,
  DiscountType_code VarChar(50) NOT NULL,
  PricePoint_no Int NOT NULL,
  ProposalDiscountDetail_currentproposed VarChar(1) NOT NULL,
  CRPBand_from Int NOT NULL,
  CRPBand_to Int NOT NULL,
  ProposalDiscountDetail_amount_base Decimal(38,2) NOT NULL,
  ProposalDiscountDetail_amount Decimal(38,2) NOT NULL,
  ProposalDiscountDetail_percent Decimal(38,2),
  PRIMARY KEY (Proposal_id, DiscountType_code, PricePoint_no, ProposalDiscountDetail_currentproposed, CRPBand_from),
  FOREIGN KEY (Proposal_id, DiscountType_code) REFERENCES ProposalDiscount (Proposal_id, DiscountType_code)
);

CREATE TABLE ProposalRecipient (
  Proposal_id Int NOT NULL,
  ProposalRecipient_name VarChar(50) NOT NULL,
  ProposalRecipient_position VarChar(50) NOT NULL,
  ProposalRecipient_address_line1 VarChar(50) NOT NULL,
  PropoaslRecipient_address_line2 VarChar(50),
  ProposalRecipient_address_town VarChar(50) NOT NULL,
  ProposalRecipient_address_county VarChar(30),
  ProposalRecipient_address_country VarChar(50) NOT NULL,
  ProposalRecipient_address_postcode VarChar(10) NOT NULL,
  PRIMARY KEY (Proposal_id),
  FOREIGN KEY (Proposal_id) REFERENCES Proposal (Proposal_id)
);

CREATE TABLE ProposalStep (
  ProposalStep_id Int NOT NULL,
  Proposal_id Int NOT NULL,
  HierarchyLevel_no Int NOT NULL,
  HierarchyUnit_id Int NOT NULL,
  ProposalStep_date_create DateTime NOT NULL,
  ProposalStep_date_complete DateTime NOT NULL,
  Employee_id_creator Int NOT NULL,
  ProposalStep_approve VarChar(50) NOT NULL,
  ProposalStep_comment VarChar(50) NOT NULL,
  PRIMARY KEY (ProposalStep_id),
  FOREIGN KEY (Employee_id_creator) REFERENCES Employee (Employee_id),
  FOREIGN KEY (HierarchyUnit_id) REFERENCES HierarchyUnit (HeirarchyUnit_id),
  FOREIGN KEY (Proposal_id) REFERENCES Proposal (Proposal_id)
);

CREATE TABLE RoleCapability (
  Role_code VarChar(50) NOT NULL,
  DiscountType_code VarChar(50) NOT NULL,
  RoleCapability_date DateTime NOT NULL,
  Employee_id_creator Int NOT NULL,
  RoleCapability_limit_amount Decimal(38,2) NOT NULL,
  RoleCapability_limit_percent Decimal(38,2) NOT NULL,
  PRIMARY KEY (Role_code, DiscountType_code, RoleCapability_date),
  FOREIGN KEY (DiscountType_code) REFERENCES DiscountType (DiscountType_code),
  FOREIGN KEY (Role_code) REFERENCES Role (Role_code)
);

CREATE TABLE ApplicationStrategy (
  Application_id Int NOT NULL,
  Strategy_no Int NOT NULL,
  PRIMARY KEY (Application_id, Strategy_no),
  FOREIGN KEY (Strategy_no) REFERENCES Strategy (Strategy_no),
  FOREIGN KEY (Application_id) REFERENCES Proposal (Proposal_id)
);

-- Every employee's creator is an employee: the first one is its own creator.
INSERT INTO Status (Status_code, Status_desc) VALUES ('ACTIVE', 'Active');
INSERT INTO Employee VALUES (1, 'Administrator', 'admin@crpmanager', 'CRP', 'admin', NULL, '2000-01-01', 1, 1, '2000-01-01', 'ACTIVE');
