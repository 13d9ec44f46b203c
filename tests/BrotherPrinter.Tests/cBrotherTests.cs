/*
 * Tests for the settings and printing class. Each print method should write one output line per
 * copy, naming the template and each field=value pair in order. Settings are saved by one instance
 * and read by a fresh one. The template paths and the field names evidently come from different
 * stores: a registry subkey holds the paths, while the field names come back null once the
 * AppSettings.xml file is corrupt. The tests pin down the edge cases: a missing check-in template,
 * nulls that were never stored, and an unreadable settings file.
 */
using Microsoft.Win32;
using System;
using System.IO;
using Xunit;

namespace BrotherPrinter.Tests
{
    public class cBrotherTests : CleanSettings
    {
        [Fact]
        public void PrintSupplierLabelFillsSupplierInvoiceAndDateOnceACopy()
        {
            cBrother brother = new cBrother { LabelFileNameSupplier = Template("Supplier.lbx") };
            string line = "bpac print " + brother.LabelFileNameSupplier + ": SUPPLIER=Acme, INVOICE=INV-7, DATE=2026-12-01" + Environment.NewLine;
            // Two copies give the same line twice.
            Assert.Equal(line + line, Printed(() => brother.PrintSupplierLabel(2, "Acme", "INV-7", "2026-12-01")));
        }

        [Fact]
        public void PrintPartLabelFillsDescPriceSkuAndBarcode()
        {
            cBrother brother = new cBrother { LabelFileNamePart = Template("Price.lbx") };
            Assert.Equal("bpac print " + brother.LabelFileNamePart + ": DESC=Screen, PRICE=9.99, SKU=S-1, BARCODE=0042" + Environment.NewLine,
                Printed(() => brother.PrintPartLabel(1, "Screen", "9.99", "S-1", "0042")));
        }

        [Fact]
        public void PrintPartPurchasedLabelFillsStoreTicketMakeNameAndNotes()
        {
            cBrother brother = new cBrother { LabelFileNamePartPurchased = Template("Purchased.lbx") };
            Assert.Equal("bpac print " + brother.LabelFileNamePartPurchased + ": STORE=Shop, TICKETID=T9, MAKEMODEL=Dell 5480, NAME=Ann, NOTES=Fan" + Environment.NewLine,
                Printed(() => brother.PrintPartPurchasedLabel(1, "Shop", "T9", "Dell 5480", "Ann", "Fan")));
        }

        [Fact]
        public void SavedSettingsAreReadByTheNextInstance()
        {
            new cBrother
            {
                DefaultPrinter = "QL-700",
                LabelFileName = Template("Asset.lbx"),
                LabelFileNamePart = "/labels/Price.lbx",
                LabelFileNamePartPurchased = "/labels/Purchased.lbx",
                LabelFileNameSupplier = "/labels/Supplier.lbx",
                Barcode1Name = "TICKET",
                Text1Name = "MAKE",
                Text2Name = "CUSTOMER",
            }.SaveSettings();

            cBrother next = new cBrother();
            // All eight values round-trip; the check-in path is compared under the roaming folder,
            // where its template was made.
            Assert.Equal(new[] { "QL-700", Path.Combine(Roaming, "Asset.lbx"), "/labels/Price.lbx", "/labels/Purchased.lbx", "/labels/Supplier.lbx", "TICKET", "MAKE", "CUSTOMER" },
                new[] { next.DefaultPrinter, next.LabelFileName, next.LabelFileNamePart, next.LabelFileNamePartPurchased, next.LabelFileNameSupplier, next.Barcode1Name, next.Text1Name, next.Text2Name });
        }

        [Fact]
        public void AMissingCheckInPathIsRepointedAtTheRoamingFolderAndTheOthersStay()
        {
            // Neither path exists. Only the check-in path is moved to the roaming folder, keeping
            // its file name.
            new cBrother { LabelFileName = "/gone/Asset.lbx", LabelFileNamePart = "/gone/Price.lbx" }.SaveSettings();

            cBrother next = new cBrother();
            Assert.Equal(Path.Combine(Roaming, "Asset.lbx"), next.LabelFileName);
            Assert.Equal("/gone/Price.lbx", next.LabelFileNamePart);
        }

        [Fact]
        public void NothingStoredReadsAsNullAndSavedNullsReadBackWithoutError()
        {
            cBrother first = new cBrother();
            Assert.Null(first.LabelFileName);
            Assert.Null(first.Text1Name);
            first.SaveSettings();

            cBrother next = new cBrother();
            // Once saved, a null check-in path reads back as an empty string, while a null field
            // name stays null. No error is logged either way.
            Assert.Equal("", next.LabelFileName);
            Assert.Null(next.Text1Name);
            Assert.False(File.Exists(Path.Combine(Roaming, "Error.log")));
        }

        [Fact]
        public void TemplatePathsAreKeptInTheBrotherSectionAndTheSectionIsSetBack()
        {
            new cBrother { LabelFileNamePart = "/labels/Price.lbx" }.SaveSettings();

            // The value is read straight from the registry subkey, to prove where the path was
            // written.
            using (RegistryKey brother = Registry.CurrentUser.OpenSubKey(@"Software\BrotherPrinter\Brother"))
            {
                Assert.Equal("/labels/Price.lbx", brother.GetValue("BrotherLabelFileNamePart"));
            }
            // The shared registry reader does not find the name, so saving did not leave that
            // reader pointed at the subkey.
            Assert.Null(CommonRegistry.staticClass.Read("BrotherLabelFileNamePart"));
        }

        [Fact]
        public void AnUnreadableSettingsFileIsLoggedAndThePathsStillLoad()
        {
            new cBrother { LabelFileNamePart = "/labels/Price.lbx", Text1Name = "MAKE" }.SaveSettings();
            // Overwrites the file that the save just wrote.
            File.WriteAllText(Path.Combine(Roaming, "AppSettings.xml"), "not xml");

            cBrother next = new cBrother();
            Assert.Equal("/labels/Price.lbx", next.LabelFileNamePart);
            // The field name comes from the broken file and is lost, yet the path, stored apart
            // from it, still loads. The failure is recorded in Error.log under LoadSettings.
            Assert.Null(next.Text1Name);
            Assert.Contains("LoadSettings", File.ReadAllText(Path.Combine(Roaming, "Error.log")));
        }
    }
}
