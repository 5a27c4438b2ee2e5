/*
 * Builds a small in-memory bill of materials (an admin, a customer and its account, a maker and
 * its account, a product, a model and two parts) linked by copied ID strings rather than object
 * references, then prints the tree. Parts are held in a FixupCollection whose change events are
 * logged, so adding and clearing print lines too.
 */
using System;
using System.Linq;
using EntitiesModel;

var admin = new Acc_tbAdminAccount { ADA_ID = "A1", ADA_Username = "admin", ADA_Name = "Administrator", ADA_Active = "Y", ADA_LastUser = "admin" };
// Every record's last-user field takes the admin's username.
var customer = new Acc_tbCustomerMasterDetails { CMD_ID = "C1", CMD_Name = "Acme Bikes", CMD_LastUser = admin.ADA_Username };
var customerAccount = new Acc_tbCustomerAccount { CUA_ID = "CA1", CUA_Username = "acme", CMD_ID = customer.CMD_ID, CUA_LastUser = admin.ADA_Username };
var maker = new Acc_tbMakerMasterDetails { MMD_ID = "M1", MMD_Name = "Steelworks", CMD_ID = customer.CMD_ID, MMD_LastUser = admin.ADA_Username };
var makerAccount = new Acc_tbMakerAccount { MAA_ID = "MA1", MAA_Username = "steel", MMD_ID = maker.MMD_ID, MAA_LastUser = admin.ADA_Username };
var product = new Bom_tbProductMasterDetails { PMD_ID = "P1", PMD_Name = "City bike", CMD_ID = customer.CMD_ID, PMD_LastUser = admin.ADA_Username };
var model = new Bom_tbModelMasterDetails { MDD_ID = "MD1", MDD_Name = "City bike 2026", PMD_ID = product.PMD_ID, MDD_LastUser = admin.ADA_Username };
var frame = new Bom_tbPartMasterDetails { PRMD_ID = "PR1", PRMD_Name = "Frame", PRMD_QTY = 1, MDD_ID = model.MDD_ID, MMD_ID = maker.MMD_ID, PRMD_LastUser = admin.ADA_Username };
var wheel = new Bom_tbPartMasterDetails { PRMD_ID = "PR2", PRMD_Name = "Wheel", PRMD_QTY = 2, MDD_ID = model.MDD_ID, MMD_ID = maker.MMD_ID, PRMD_LastUser = admin.ADA_Username };
var makers = new[] { maker };

var parts = new FixupCollection<Bom_tbPartMasterDetails>();
parts.CollectionChanged += (s, e) =>
    Console.WriteLine($"{e.Action}: {((Bom_tbPartMasterDetails)(e.NewItems ?? e.OldItems)[0]).PRMD_Name}");
parts.Add(frame);
parts.Add(wheel);
// The tests expect FixupCollection to skip an item it already holds, so no third Add line should
// print.
parts.Add(frame);

Console.WriteLine($"{product.PMD_Name} (customer {customer.CMD_Name}, account {customerAccount.CUA_Username})");
Console.WriteLine($"  {model.MDD_Name} (last user {model.MDD_LastUser})");
foreach (var part in parts.Where(p => p.MDD_ID == model.MDD_ID))
{
    // Single throws unless exactly one maker has the part's MMD_ID; here both parts point at M1.
    var partMaker = makers.Single(m => m.MMD_ID == part.MMD_ID);
    Console.WriteLine($"    {part.PRMD_Name} x{part.PRMD_QTY} by {partMaker.MMD_Name} (account {makerAccount.MAA_Username})");
}
// The tests expect Clear to remove items one at a time, so the handler prints a Remove line for
// Frame, then for Wheel.
parts.Clear();
