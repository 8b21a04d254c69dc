/*
 * Builds one proposal and one new employee, links them to every related object, saves it all with
 * a single SubmitChanges, and prints it back. The first context creates the objects but inserts
 * only the two roots, the proposal and the employee. Every other new object reaches the database
 * because it is linked to one of those roots. The second context holds none of these objects in
 * memory, so every printed value is read from the database through the associations.
 */
using System;
using System.Linq;
using CRPManager.Models.Database;

// Saves a proposal with a discount (of a discount type) and its details, a competitor, its recipient and a
// strategy, and an employee with a role capability for that discount type; then reads them back.
class Program
{
    static void Main()
    {
        int id;
        int employeeId;
        using (var db = new CRPDataContext())
        {
            // The cast to int? makes Max give null on an empty table, so the first proposal gets 0
            // + 1 = 1. Otherwise the new key is one past the highest existing one.
            id = (db.Proposals.Max(p => (int?)p.Proposal_id) ?? 0) + 1;
            var now = DateTime.Today;
            // Suffixing the code with the id gives each run a new discount type code: a run whose
            // highest proposal was 6 uses VOL7.
            var type = new DiscountType { DiscountType_code = "VOL" + id, DiscountType_desc = "Volume discount" };
            var proposal = new Proposal
            {
                Proposal_id = id, Cust_code = "C" + id, Dw_no = 1, Proposal_associatedopportunity = "Renewal",
                Proposal_pledge = 25000m, Proposal_discount_overall = 7.5m, Proposal_date_open = now,
                Proposal_date_effective = now.AddMonths(1), Nation_no = 44, Pricetable_no = 3,
            };
            var discount = new ProposalDiscount { Proposal = proposal, DiscountType = type, ProposalDiscount_approved = "No" };
            // The detail is never held in a variable. Assigning ProposalDiscount adds it to that
            // discount's details, and that link is what gets it saved with the proposal.
            new ProposalDiscountDetail
            {
                ProposalDiscount = discount, PricePoint_no = 1, ProposalDiscountDetail_currentproposed = 'P', CRPBand_from = 1,
                CRPBand_to = 100, ProposalDiscountDetail_amount_base = 1000m, ProposalDiscountDetail_amount = 925m, ProposalDiscountDetail_percent = 7.5m,
            };
            new ProposalCompetitor { ProposalCompetitor_id = id, Proposal = proposal, ProposalCompetitor_name = "Rival Ltd", ProposalCompetitor_spend_net = 12000.50m };
            proposal.ProposalRecipient = new ProposalRecipient
            {
                ProposalRecipient_name = "J. Smith", ProposalRecipient_position = "Buyer", ProposalRecipient_address_line1 = "1 High Street",
                ProposalRecipient_address_town = "Leeds", ProposalRecipient_address_country = "UK", ProposalRecipient_address_postcode = "LS1 1AA",
            };
            // The strategy is new as well, so it is inserted along with the link row; reusing id
            // as its number gives each run a different one.
            new ApplicationStrategy { Proposal = proposal, Strategy = new Strategy { Strategy_no = id, Strategy_desc = "Retain" } };

            var creator = db.Employees.Single(e => e.Employee_id == 1); // the first employee, its own creator
            var role = new Role { Role_code = "MGR" + id, Role_desc = "Manager" };
            // The role capability reaches the database through the role, and the role through the
            // employee capability below. It shares the discount type object with the discount, so
            // that type is inserted once.
            new RoleCapability { Role = role, DiscountType = type, RoleCapability_date = now, Employee_id_creator = creator.Employee_id, RoleCapability_limit_amount = 5000m, RoleCapability_limit_percent = 10m };
            // Both creator links point at the existing employee, and the status is taken from that
            // employee, so no new Status row is needed.
            var employee = new Employee
            {
                Employee_name = "A. Jones", Employee_email = "a.jones@example.com", Employee_code_domain = "CRP", Employee_code_spanner = "ajones",
                Employee_date_created = now, Employee_date_status = now, Employee1 = creator, Employee2 = creator, Status = creator.Status,
            };
            new EmployeeCapability { Employee = employee, Role = role, EmployeeCapability_date = now, Employee_id_creator = creator.Employee_id };
            // Only the two roots are inserted explicitly; SubmitChanges follows their associations
            // to insert every new object attached to them.
            db.Proposals.InsertOnSubmit(proposal);
            db.Employees.InsertOnSubmit(employee);
            db.SubmitChanges();
            // The database assigns Employee_id during SubmitChanges. It is copied out here so the
            // second context can find the row.
            employeeId = employee.Employee_id;
        }

        using (var db = new CRPDataContext())
        {
            var proposal = db.Proposals.Single(p => p.Proposal_id == id);
            Console.WriteLine("Proposal {0} for {1}: pledge {2}, opened {3:yyyy-MM-dd}", proposal.Proposal_id, proposal.Cust_code, proposal.Proposal_pledge, proposal.Proposal_date_open);
            // ProposalDiscounts and the other sets below load their rows when first enumerated.
            foreach (var discount in proposal.ProposalDiscounts)
            {
                Console.WriteLine("  discount {0} ({1}), approved: {2}", discount.DiscountType_code, discount.DiscountType.DiscountType_desc, discount.ProposalDiscount_approved);
                foreach (var detail in discount.ProposalDiscountDetails)
                    Console.WriteLine("    price point {0} {1}, bands {2}-{3}: {4} of {5} ({6}%)", detail.PricePoint_no, detail.ProposalDiscountDetail_currentproposed,
                        detail.CRPBand_from, detail.CRPBand_to, detail.ProposalDiscountDetail_amount, detail.ProposalDiscountDetail_amount_base, detail.ProposalDiscountDetail_percent);
            }
            foreach (var competitor in proposal.ProposalCompetitors)
                Console.WriteLine("  competitor {0}, spend {1}", competitor.ProposalCompetitor_name, competitor.ProposalCompetitor_spend_net);
            var recipient = proposal.ProposalRecipient;
            Console.WriteLine("  recipient {0}, {1}, {2} {3}", recipient.ProposalRecipient_name, recipient.ProposalRecipient_position, recipient.ProposalRecipient_address_town, recipient.ProposalRecipient_address_postcode);
            foreach (var strategy in proposal.ApplicationStrategies)
                Console.WriteLine("  strategy {0}: {1}", strategy.Strategy_no, strategy.Strategy.Strategy_desc);

            var employee = db.Employees.Single(e => e.Employee_id == employeeId);
            // Employee1 was set to the creator, so this prints the creator's name, not the new
            // employee's.
            Console.WriteLine("Employee {0}: {1}, created by {2}, status {3}", employee.Employee_id, employee.Employee_name, employee.Employee1.Employee_name, employee.Status.Status_desc);
            // For each role the employee holds, every capability of that role is printed with its
            // discount type and limits.
            foreach (var capability in employee.EmployeeCapabilities)
                foreach (var roleCapability in capability.Role.RoleCapabilities)
                    Console.WriteLine("  role {0} ({1}): {2} up to {3} or {4}%", capability.Role_code, capability.Role.Role_desc,
                        roleCapability.DiscountType.DiscountType_desc, roleCapability.RoleCapability_limit_amount, roleCapability.RoleCapability_limit_percent);
        }
    }
}
