/*
 * Tests the LINQ to SQL model in two ways. CRPDataContextTests needs the database: it queries
 * every table the context exposes, then saves a proposal and an employee with their related rows
 * and reads them back in a fresh context. AssociationTests needs no database: it sets references
 * and set members on new entity objects and checks that the other side and the foreign-key fields
 * follow. The model assembly is referenced under the extern alias Model, and its namespace is
 * imported through it.
 */
extern alias Model;
using System;
using System.Collections;
using System.Data.Linq;
using System.Linq;
using Model::CRPManager.Models.Database;
using Xunit;

namespace CRPManager.Tests
{
    public class CRPDataContextTests
    {
        [Fact]
        public void EveryTableCanBeQueried()
        {
            using (var db = new CRPDataContext())
            {
                // Reflection picks out the context's Table<T> properties, so a table added to or
                // removed from the model changes the count checked below.
                var tables = typeof(CRPDataContext).GetProperties()
                    .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(Table<>)).ToList();
                Assert.Equal(18, tables.Count);
                foreach (var table in tables)
                    ((IEnumerable)table.GetValue(db)).Cast<object>().ToList();
                // The database must already hold employee 1, named Administrator; the round-trip
                // test below uses it as the creator.
                Assert.Equal("Administrator", db.Employees.Single(e => e.Employee_id == 1).Employee_name);
            }
        }

        [Fact]
        public void AProposalAndAnEmployeeAreSavedWithTheirKeysAndReadBackThroughTheAssociations()
        {
            int id;
            Employee employee;
            ProposalDiscountDetail detail;
            using (var db = new CRPDataContext())
            {
                // Max over a nullable projection gives null on an empty table, so the first id is
                // 1.
                id = (db.Proposals.Max(p => (int?)p.Proposal_id) ?? 0) + 1;
                var type = new DiscountType { DiscountType_code = "T" + id, DiscountType_desc = "Test type" };
                // The opening date has a time of day, so the check below also shows that hours,
                // minutes and seconds survive the round trip.
                var proposal = new Proposal { Proposal_id = id, Cust_code = "C", Proposal_associatedopportunity = "O", Proposal_pledge = 12.34m, Proposal_date_open = new DateTime(2026, 1, 2, 3, 4, 5), Proposal_date_effective = DateTime.Today };
                var discount = new ProposalDiscount { Proposal = proposal, DiscountType = type, ProposalDiscount_approved = "Yes" };
                // The detail is kept outside the block so its keys can be checked after the
                // context is disposed.
                detail = new ProposalDiscountDetail { ProposalDiscount = discount, ProposalDiscountDetail_currentproposed = 'C', ProposalDiscountDetail_amount = 99.5m };
                new ProposalCompetitor { ProposalCompetitor_id = id, Proposal = proposal, ProposalCompetitor_name = "Rival" };
                proposal.ProposalRecipient = new ProposalRecipient { ProposalRecipient_name = "R", ProposalRecipient_position = "P", ProposalRecipient_address_line1 = "L", ProposalRecipient_address_town = "T", ProposalRecipient_address_country = "C", ProposalRecipient_address_postcode = "PC" };
                new ApplicationStrategy { Proposal = proposal, Strategy = new Strategy { Strategy_no = id, Strategy_desc = "S" } };
                var creator = db.Employees.Single(e => e.Employee_id == 1);
                var role = new Role { Role_code = "R" + id, Role_desc = "Role" };
                new RoleCapability { Role = role, DiscountType = type, RoleCapability_date = DateTime.Today, RoleCapability_limit_percent = 5m };
                employee = new Employee { Employee_name = "E", Employee_email = "e@x", Employee_code_domain = "D", Employee_code_spanner = "S", Employee_date_created = DateTime.Today, Employee_date_status = DateTime.Today, Employee1 = creator, Employee2 = creator, Status = creator.Status };
                new EmployeeCapability { Employee = employee, Role = role, EmployeeCapability_date = DateTime.Today };
                db.Proposals.InsertOnSubmit(proposal);
                db.Employees.InsertOnSubmit(employee);
                db.SubmitChanges();
            }
            // Neither key of the detail was set directly. Both came from the discount, which took
            // them from the proposal and the type.
            Assert.Equal(id, detail.Proposal_id);
            Assert.Equal("T" + id, detail.DiscountType_code);
            // The database assigns Employee_id on insert and writes it back to the object; it
            // exceeds 1 because employee 1 already exists.
            Assert.True(employee.Employee_id > 1);
            // The generated id also reached the employee capability's key through its reference.
            Assert.Equal(employee.Employee_id, employee.EmployeeCapabilities.Single().Employee_id);

            using (var db = new CRPDataContext())
            {
                var proposal = db.Proposals.Single(p => p.Proposal_id == id);
                Assert.Equal(12.34m, proposal.Proposal_pledge);
                Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), proposal.Proposal_date_open);
                // Fields left unset come back null: the modified date here, and the competitor's
                // spend below.
                Assert.Null(proposal.Proposal_date_modified);
                var discount = proposal.ProposalDiscounts.Single();
                Assert.Equal("Test type", discount.DiscountType.DiscountType_desc);
                Assert.Equal(99.5m, discount.ProposalDiscountDetails.Single().ProposalDiscountDetail_amount);
                Assert.Equal('C', discount.ProposalDiscountDetails.Single().ProposalDiscountDetail_currentproposed);
                Assert.Null(proposal.ProposalCompetitors.Single().ProposalCompetitor_spend_net);
                Assert.Equal("R", proposal.ProposalRecipient.ProposalRecipient_name);
                Assert.Equal("S", proposal.ApplicationStrategies.Single().Strategy.Strategy_desc);
                var saved = db.Employees.Single(e => e.Employee_id == employee.Employee_id);
                // Employee1 was set to employee 1, so the creator reads back as Administrator.
                Assert.Equal("Administrator", saved.Employee1.Employee_name);
                // The chain runs from employee capability to role to role capability, so each
                // Single also checks that exactly one row is linked at that step.
                var capability = saved.EmployeeCapabilities.Single().Role.RoleCapabilities.Single();
                Assert.Equal("T" + id, capability.DiscountType.DiscountType_code);
            }
        }
    }

    // The model's associations keep both sides and the keys in step, without a database.
    public class AssociationTests
    {
        [Fact]
        public void SettingAReferenceMovesTheRowBetweenTheSetsAndSetsTheKey()
        {
            var first = new Proposal { Proposal_id = 1 };
            var second = new Proposal { Proposal_id = 2 };
            // Setting the reference adds the discount to the proposal's set and copies the
            // proposal's key.
            var discount = new ProposalDiscount { Proposal = first };
            Assert.Same(discount, first.ProposalDiscounts.Single());
            Assert.Equal(1, discount.Proposal_id);

            discount.Proposal = second;
            Assert.Empty(first.ProposalDiscounts);
            Assert.Same(discount, second.ProposalDiscounts.Single());
            Assert.Equal(2, discount.Proposal_id);

            // Clearing the reference removes the row from the set and resets the int key to 0.
            discount.Proposal = null;
            Assert.Empty(second.ProposalDiscounts);
            Assert.Equal(0, discount.Proposal_id);
        }

        [Fact]
        public void AddingToASetSetsTheReferenceAndRemovingClearsIt()
        {
            var discount = new ProposalDiscount { Proposal_id = 3, DiscountType_code = "V" };
            var detail = new ProposalDiscountDetail();
            discount.ProposalDiscountDetails.Add(detail);
            Assert.Same(discount, detail.ProposalDiscount);
            Assert.Equal(3, detail.Proposal_id);
            Assert.Equal("V", detail.DiscountType_code);

            // Removing from the set clears the reference and sets the string key back to null.
            discount.ProposalDiscountDetails.Remove(detail);
            Assert.Null(detail.ProposalDiscount);
            Assert.Null(detail.DiscountType_code);
        }

        [Fact]
        public void AOneToOneReferenceIsSetOnBothSides()
        {
            var proposal = new Proposal { Proposal_id = 4 };
            var recipient = new ProposalRecipient();
            proposal.ProposalRecipient = recipient;
            Assert.Same(proposal, recipient.Proposal);
            Assert.Equal(4, recipient.Proposal_id);

            proposal.ProposalRecipient = null;
            Assert.Null(recipient.Proposal);
        }

        [Fact]
        public void AKeyWhoseReferenceIsLoadedCannotBeChanged()
        {
            var employee = new Employee { Employee_id = 5 };
            var capability = new EmployeeCapability { Employee = employee };
            // Once Employee is set, assigning a different Employee_id throws. The same holds for
            // Employee_id_creator once Employee1 is set.
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => capability.Employee_id = 6);
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new Employee { Employee1 = employee }.Employee_id_creator = 6);
            // Writing back the value the key already holds is allowed.
            capability.Employee_id = 5;
            Assert.Equal(5, capability.Employee_id);
        }
    }
}
