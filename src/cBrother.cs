/*
 * Keeps the Brother label settings in public fields and prints four kinds of label through the
 * bpac document API. The constructor calls LoadSettings, which reads registry values through
 * GetLocalSettings and three field names from app settings; SaveSettings writes them back through
 * SetLocalSettings. Each print method opens one template, sets the text of named objects, prints
 * Qty copies and reports errors in a message box. Once the template opens, it ends the job and
 * closes the document. Only PrintLabel takes its object names from settings; the others use fixed
 * names.
 */
using bpac;
using Common;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BrotherPrinter
{
    /// <summary>
    /// Holds the Brother label settings and prints the four label kinds. Template paths and the
    /// printer name live in the registry's Brother section, and the three field names live in app
    /// settings.
    /// </summary>
    public class cBrother
    {
        /// <summary>
        /// Loaded and saved with the other registry values, but no print method here reads it.
        /// </summary>
        public string DefaultPrinter;
        // Supplier file name is Inventory Supplier
        public string LabelFileName;
        public string LabelFileNamePart;
        public string LabelFileNamePartPurchased;
        public string LabelFileNameSupplier;
        /// <summary>
        /// Names of objects inside the check-in template, not label values. PrintLabel passes each
        /// one to GetObject.
        /// </summary>
        public string Barcode1Name;
        public string Text1Name;
        public string Text2Name;

        public cBrother()
        {            
            // Loading at construction means every new instance reflects what was last saved.
            this.LoadSettings();
        }

        public void LoadSettings()
        {
            try
            {
                // GetLocalSettings writes straight into these fields through ref.
                this.GetLocalSettings(ref DefaultPrinter, ref LabelFileName, ref LabelFileNamePart, ref LabelFileNamePartPurchased, ref LabelFileNameSupplier);
                // Each result is cast to string. A stored value of another type throws, lands in
                // the catch, and leaves the field names after it unset by this call.
                this.Barcode1Name = (string)databaseMethods.cAppSettings.GetAppSetting(databaseMethods.eSetting.BrotherLabelBarcode1.ToString());
                this.Text1Name = (string)databaseMethods.cAppSettings.GetAppSetting(databaseMethods.eSetting.BrotherLabelText1.ToString());
                this.Text2Name = (string)databaseMethods.cAppSettings.GetAppSetting(databaseMethods.eSetting.BrotherLabelText2.ToString());

                // Only the check-in path gets this repair. If the stored file is gone, the same
                // file name is used in the roaming app-data document folder: a stored
                // D:\old\Checkin.lbx becomes that folder plus Checkin.lbx. The new path is not
                // checked, and the other three paths stay as read.
                if (!string.IsNullOrWhiteSpace(LabelFileName))
                {
                    if (!System.IO.File.Exists(LabelFileName))
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(LabelFileName);

                        LabelFileName = System.IO.Path.Combine(Common.Utilities.CRSDocumentPath(Common.CRSPath.CrsUserAppdataRoaming), fi.Name);
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the constructor does not throw from here. The fields
                // keep whatever was set before the failure.
                Debug.Logger.Error(MethodBase.GetCurrentMethod().ToString(), string.Format("{0}", ex.Message));
            }
        }

        /// <summary>
        /// There is no try block here, so a registry or app-setting failure reaches the caller.
        /// </summary>
        public void SaveSettings()
        {
            this.SetLocalSettings(DefaultPrinter, LabelFileName, LabelFileNamePart, LabelFileNamePartPurchased, LabelFileNameSupplier);
            databaseMethods.cAppSettings.SetAppSetting(databaseMethods.eSetting.BrotherLabelBarcode1.ToString(), Barcode1Name);
            databaseMethods.cAppSettings.SetAppSetting(databaseMethods.eSetting.BrotherLabelText1.ToString(), Text1Name);
            databaseMethods.cAppSettings.SetAppSetting(databaseMethods.eSetting.BrotherLabelText2.ToString(), Text2Name);
        }

        /// <summary>
        /// Always returns TRUE
        /// </summary>
        /// <returns></returns>
        public bool IsPrinterOnline()
        {
            try
            {              
               return true;
            }
            catch (Exception ex)
            {
                return false;
            }            
        }

        public string GetCurrentPrinterName()
        {
            string printerstat = "";
            try
            {
              
                printerstat = "";
             
            }
            catch (Exception ex)
            {
                printerstat = "";
            }
            return printerstat;
        }

        /// <summary>
        /// This will print a Check In Asset Label, into the objects named by the stored field names
        /// </summary>
        public void PrintLabel(int Qty, string Barcode, string Text1, string Text2)
        {
            // If the Document constructor or Open throws, the outer catch reports it. A false
            // result from Open goes to the else branch, which reports doc.ErrorCode instead.
            bpac.Document doc;

            try
            {
                // Open the label file.
                doc = new bpac.Document();
                bool rst = doc.Open(LabelFileName);
                if (rst)
                {
                    try
                    {
                        // Any exception while filling or printing passes through the finally,
                        // which ends and closes the document. The outer catch then shows it.
                        doc.GetObject(Barcode1Name).Text = Barcode;
                        doc.GetObject(Text1Name).Text = Text1;
                        doc.GetObject(Text2Name).Text = Text2;

                        // StartPrint comes before PrintOut, and EndPrint in the finally completes
                        // the job. Qty is the copy count given to PrintOut.
                        doc.StartPrint("", bpac.PrintOptionConstants.bpoDefault);
                        doc.PrintOut(Qty, bpac.PrintOptionConstants.bpoDefault);

                        // Check for print errors
                        if (doc.ErrorCode != 0)
                        {
                            // A non-zero ErrorCode only shows a message. The method still returns
                            // normally, so the caller gets no signal.
                            MessageBox.Show("Unable to print Brother Label Error: " + doc.ErrorCode.ToString());
                        }
                    }
                    finally
                    {
                        // EndPrint and Close also run when filling or printing throws.
                        doc.EndPrint();
                        doc.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Unable to open Brother Label Template Error: " + doc.ErrorCode.ToString());
                }
            }
            catch (Exception ex)
            {
                // This wording is also used when the failure came from filling or printing, not
                // opening.
                MessageBox.Show("Unable to open Brother Label Template Error: " + ex.Message);
            }
        }

        /// <summary>
        /// This will print a Supplier Inventory Label
        /// </summary>
        /// <param name="Qty"></param>
        /// <param name="SupplierName"></param>
        /// <param name="InvoiceNumber"></param>
        /// <param name="LastPurchaseDate"></param>
        public void PrintSupplierLabel(int Qty, string SupplierName, string InvoiceNumber, string LastPurchaseDate)
        {
            bpac.Document doc;
            //Receiving paper Brother-62x29mm-DK1209-Inventory-Supplier.lbx

            try
            {
                // The supplier template must contain objects named SUPPLIER, INVOICE and DATE.
                // Open the label file.
                doc = new bpac.Document();
                // LoadSettings does not move this path. A missing file therefore goes to the else
                // branch or to the outer catch.
                bool rst = doc.Open(LabelFileNameSupplier);
                if (rst)
                {
                    try
                    {
                        doc.GetObject("SUPPLIER").Text = SupplierName;
                        doc.GetObject("INVOICE").Text = InvoiceNumber;
                        // LastPurchaseDate is passed through as text, so it prints in whatever
                        // format the caller built.
                        doc.GetObject("DATE").Text = LastPurchaseDate;

                        doc.StartPrint("", bpac.PrintOptionConstants.bpoDefault);
                        doc.PrintOut(Qty, bpac.PrintOptionConstants.bpoDefault);
                    
                        // Check for print errors
                        if (doc.ErrorCode != 0)
                        {
                            MessageBox.Show("Unable to print Brother Label Error: " + doc.ErrorCode.ToString());
                        }
                    }
                    finally
                    {
                        // EndPrint and Close also run when filling or printing throws.
                        doc.EndPrint();
                        doc.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Unable to open Brother Label Template Error: " + doc.ErrorCode.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to open Brother Label Template Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Prints a label from the price template, following the same open, fill, print and close
        /// steps as PrintLabel, with four fixed object names.
        /// </summary>
        public void PrintPartLabel(int Qty, String LabelDesc, String LabelPrice, String LabelSku, String LabelBarcode)
        {
            bpac.Document doc;

            // Inventory-Price.lbx

            try
            {
                // The price template must contain DESC, PRICE, SKU and BARCODE objects. The
                // barcode value is set through Text like the others.
                // Open the label file.
                doc = new bpac.Document();
                bool rst = doc.Open(LabelFileNamePart);
                if (rst)
                {
                    try
                    {
                        doc.GetObject("DESC").Text = LabelDesc;
                        doc.GetObject("PRICE").Text = LabelPrice;
                        doc.GetObject("SKU").Text = LabelSku;
                        doc.GetObject("BARCODE").Text = LabelBarcode;

                        doc.StartPrint("", bpac.PrintOptionConstants.bpoDefault);
                        doc.PrintOut(Qty, bpac.PrintOptionConstants.bpoDefault);
                   
                        // Check for print errors
                        if (doc.ErrorCode != 0)
                        {
                            MessageBox.Show("Unable to print Brother Label Error: " + doc.ErrorCode.ToString());
                        }
                    }
                    finally
                    {
                        // EndPrint and Close also run when filling or printing throws.
                        doc.EndPrint();
                        doc.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Unable to open Brother Label Template Error: " + doc.ErrorCode.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to open Brother Label Template Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Prints a label from the purchased-part template, filling five fixed objects with the
        /// same open, fill, print and close steps as the other print methods.
        /// </summary>
        public void PrintPartPurchasedLabel(int Qty, String Storename, String TicketID, String MakeModel, String CustomerName, String Notes)
        {
            bpac.Document doc;

            try
            {
                // The purchased-part template must contain STORE, TICKETID, MAKEMODEL, NAME and
                // NOTES objects.
                // Open the label file.
                doc = new bpac.Document();
               
                bool rst = doc.Open(LabelFileNamePartPurchased);
                if (rst)
                {
                    try
                    {
                        doc.GetObject("STORE").Text = Storename;
                        doc.GetObject("TICKETID").Text = TicketID;
                        doc.GetObject("MAKEMODEL").Text = MakeModel;
                        doc.GetObject("NAME").Text = CustomerName;
                        doc.GetObject("NOTES").Text = Notes;
                   
                        doc.StartPrint("", bpac.PrintOptionConstants.bpoDefault);
                        doc.PrintOut(Qty, bpac.PrintOptionConstants.bpoDefault);
               
                        // Check for print errors
                        if (doc.ErrorCode != 0)
                        {
                            MessageBox.Show("Unable to print Brother Label Error: " + doc.ErrorCode.ToString());
                        }
                    }
                    finally
                    {
                        // EndPrint and Close also run when filling or printing throws.
                        doc.EndPrint();
                        doc.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Unable to open Brother Label Template Error: " + doc.ErrorCode.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to open Brother Label Template Error: " + ex.Message);
            }
        }
        private void HandlePrinted(int status, Object value)
        {
          
        }
      
        /// <summary>
        /// Switches the shared registry helper to the Brother subkey, reads the five values, then
        /// switches back to the application subkey. Later callers of the helper depend on that
        /// switch back.
        /// </summary>
        public void GetLocalSettings(ref string LabellerName, ref string FileName, 
                                 ref string FileNamePart, ref string FileNamePartPurchased, ref string FileNameSupplier)
        {
            //Set REGISTRY to Brother Section
            CommonRegistry.staticClass.SetSubkeyBrother();

            LabellerName = CommonRegistry.staticClass.Read("BrotherDefaultPrinter");
            FileName = CommonRegistry.staticClass.Read("BrotherLabelFileName");
            FileNamePart = CommonRegistry.staticClass.Read("BrotherLabelFileNamePart");
            FileNamePartPurchased = CommonRegistry.staticClass.Read("BrotherLabelFileNamePartPurchased");
            FileNameSupplier = CommonRegistry.staticClass.Read("BrotherLabelFileNameSupplier");

            //Reset REGISTRY back to Application Section
            CommonRegistry.staticClass.SetSubkeyApplication();
        }

        public void SetLocalSettings(string LabellerName, string FileName, string FileNamePart, 
                                    string FileNamePartPurchased, string FileNameSupplier)
        {
            // Null and empty both become string.Empty, so Write never gets null. An empty check-in
            // path is later read back empty, and Form1_Load then shows the default template
            // instead.
            if (string.IsNullOrEmpty(LabellerName)) LabellerName = string.Empty;
            if (string.IsNullOrEmpty(FileName)) FileName = string.Empty;
            if (string.IsNullOrEmpty(FileNamePart)) FileNamePart = string.Empty;
            if (string.IsNullOrEmpty(FileNamePartPurchased)) FileNamePartPurchased = string.Empty;
            if (string.IsNullOrEmpty(FileNameSupplier)) FileNameSupplier = string.Empty;

            // Uses the same subkey switch as GetLocalSettings, so all five values land in the
            // Brother section before the helper returns to the application section.
            CommonRegistry.staticClass.SetSubkeyBrother();

            CommonRegistry.staticClass.Write("BrotherDefaultPrinter", LabellerName);
            CommonRegistry.staticClass.Write("BrotherLabelFileName", FileName);
            CommonRegistry.staticClass.Write("BrotherLabelFileNamePart", FileNamePart);
            CommonRegistry.staticClass.Write("BrotherLabelFileNamePartPurchased", FileNamePartPurchased);
            CommonRegistry.staticClass.Write("BrotherLabelFileNameSupplier", FileNameSupplier);

            CommonRegistry.staticClass.SetSubkeyApplication();
        }
    }
}
