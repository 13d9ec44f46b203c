/*
 * Edits and saves the Brother label settings. On load it fills the form from one cBrother
 * instance, and uses the template-folder default for any of the four label paths left empty. On
 * Save and Close it copies the form back into that same instance and saves it. The four Browse
 * buttons share one OpenFileDialog: each opens in the roaming app-data document folder and writes
 * the chosen path into its own read-only box. Print sends a one-copy test label with the values in
 * the Print group.
 */
using Common;
using System;
using System.Windows.Forms;

namespace BrotherPrinter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared by load and save. Its constructor already loads settings once, before Form1_Load
        /// loads them again.
        /// </summary>
        private readonly cBrother brother = new cBrother();
        
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {          
            // Loading here means a stored check-in path whose file no longer exists has already
            // been moved to the roaming folder before it reaches txtFilename.
            this.brother.LoadSettings();

            // These four defaults are always built, but each is used only where the matching
            // stored path is empty.
            string xcheckinasset = Common.Utilities.GetTemplatePath("Brother-62x29mm-DK1209-Checkin-Asset.lbx", Common.CommonSettings.AppSettings.UserTemplateFolder);
            string xinvenprice = Common.Utilities.GetTemplatePath("Brother-62x29mm-DK1209-Inventory-Price.lbx", Common.CommonSettings.AppSettings.UserTemplateFolder);
            string xinvensupplier = Common.Utilities.GetTemplatePath("Brother-62x29mm-DK1209-Inventory-Supplier.lbx", Common.CommonSettings.AppSettings.UserTemplateFolder);
            string xpartspurchased = Common.Utilities.GetTemplatePath("Brother-62x29mm-DK1209-Part-Purchased-For-Customer.lbx", Common.CommonSettings.AppSettings.UserTemplateFolder);
            // A path that is empty or was never stored (null) picks the template-folder default.
            txtFilename.Text = Common.CodeUtils.Iif(string.IsNullOrEmpty(brother.LabelFileName), xcheckinasset, brother.LabelFileName);
            txtFilenamePart.Text = Common.CodeUtils.Iif(string.IsNullOrEmpty(brother.LabelFileNamePart), xinvenprice, brother.LabelFileNamePart);
            txtFilenameSupplier.Text = Common.CodeUtils.Iif(string.IsNullOrEmpty(brother.LabelFileNameSupplier), xinvensupplier, brother.LabelFileNameSupplier);
            txtFilenamePartPurchased.Text = Common.CodeUtils.Iif(string.IsNullOrEmpty(brother.LabelFileNamePartPurchased), xpartspurchased, brother.LabelFileNamePartPurchased);
          
            // Text 1 - Computer Make
            // Text 2 - Customer
            // Barcode 1 - Customer Tikcet ID
            txtText1.Text = brother.Text1Name;
            // These boxes hold the names of objects inside the check-in template, not label
            // contents. PrintLabel looks objects up by these names.
            txtText2.Text = brother.Text2Name;
            txtBarcode.Text = brother.Barcode1Name;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // print test label
            var brother = new cBrother();
            // A new cBrother loads settings from storage in its constructor. So the test print
            // uses the template path and field names last saved, not the ones currently typed on
            // the form.
            brother.PrintLabel(1, txtTestBarcode.Text, txtTestText1.Text, txtTestText2.Text);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Within this form, only this path writes the text boxes back to storage, so it runs
            // before Close.
            this.SaveFormSettings();
            this.Close();
        }

        /// <summary>
        /// Copies every box into the shared cBrother. SaveSettings then writes the paths to the
        /// registry and the field names to app settings. DefaultPrinter is not on the form, so the
        /// loaded value is written back unchanged.
        /// </summary>
        private void SaveFormSettings()
        {
            this.brother.Text1Name = txtText1.Text;
            this.brother.Text2Name = txtText2.Text;
            this.brother.Barcode1Name = txtBarcode.Text;
            this.brother.LabelFileName = txtFilename.Text;
            this.brother.LabelFileNamePart = txtFilenamePart.Text;
            this.brother.LabelFileNamePartPurchased = txtFilenamePartPurchased.Text;
            this.brother.LabelFileNameSupplier = txtFilenameSupplier.Text;         
            this.brother.SaveSettings();
        }

        private void BrowseBtn_Click(object sender, EventArgs e)
        {
            // Starts the dialog in the roaming app-data document folder. Cancelling leaves the
            // current path as it was.
            string sPath = Common.Utilities.CRSDocumentPath(Common.CRSPath.CrsUserAppdataRoaming);
            openFileDialog1.InitialDirectory = sPath;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFilename.Text = openFileDialog1.FileName;               
            }
        }

        private void btnBrowsePart_Click(object sender, EventArgs e)
        {
            // Same dialog, filter and starting folder as the check-in browse. Only the target box
            // differs.
            string sPath = Common.Utilities.CRSDocumentPath(Common.CRSPath.CrsUserAppdataRoaming);
            openFileDialog1.InitialDirectory = sPath;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFilenamePart.Text = openFileDialog1.FileName;
            }
        }

        #region "Form Events"

        private void btnBrowserSupplier_Click(object sender, EventArgs e)
        {
            // The chosen file becomes the supplier template path. It is saved only on Save and
            // Close.
            string sPath = Common.Utilities.CRSDocumentPath(Common.CRSPath.CrsUserAppdataRoaming);
            openFileDialog1.InitialDirectory = sPath;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFilenameSupplier.Text = openFileDialog1.FileName;
            }
        }

        private void btnBrowsePartPurchased_Click(object sender, EventArgs e)
        {
            // The chosen file becomes the purchased-part template path. It is saved only on Save
            // and Close.
            string sPath = Common.Utilities.CRSDocumentPath(Common.CRSPath.CrsUserAppdataRoaming);
            openFileDialog1.InitialDirectory = sPath;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFilenamePartPurchased.Text = openFileDialog1.FileName;
            }
        }

        #endregion

        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the redistributable download through the shell's default handler. Mono's shell
            // execute never falls back to xdg-open for an address, so on Unix it is called directly.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "https://downloads.example/brother-redist.zip");
            else
                System.Diagnostics.Process.Start("https://downloads.example/brother-redist.zip");
        }
    }
}
