/*
 * Connects the add-in to Inventor. Activate stores the application in HoleAnalysisMain's static
 * field and registers one button. That button's handler runs the licence checks, then checks that
 * the active document is an assembly, stores that assembly in the same static class and shows an
 * InputUI form. Deactivate unhooks and deletes the button, ExecuteCommand does nothing and
 * Automation exposes no object.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Inventor;
using VerifyLicense;

namespace NorreVex
{
    /// <summary>
    /// The class Inventor creates and activates; NorreVex.addin names it by this Guid.
    /// </summary>
    [Guid("6F1D3C52-8A4E-4B7C-9E21-5D0B7A93C4E8")]
    public class StandardAddInServer : ApplicationAddInServer
    {
        private ButtonDefinition holeAnalysisButton;

        public void Activate(ApplicationAddInSite addInSiteObject, bool firstTime)
        {
            HoleAnalysisMain.invApp = addInSiteObject.Application;
            // The ClientId passed here is this class's Guid in braces, the same value the Guid
            // attribute gives the class.
            holeAnalysisButton = HoleAnalysisMain.invApp.CommandManager.ControlDefinitions.AddButtonDefinition("Hole Analysis", "NorreVex:HoleAnalysis",
                CommandTypesEnum.kNonShapeEditCmdType, "{6F1D3C52-8A4E-4B7C-9E21-5D0B7A93C4E8}", "Finds misaligned holes and slots between mating parts", "Hole Analysis");
            holeAnalysisButton.OnExecute += HoleAnalysisButton_OnExecute;
        }

        public void Deactivate()
        {
            if (holeAnalysisButton != null)
            {
                // The handler is detached before Delete and the field is then cleared, so a second
                // Deactivate call finds null and does nothing.
                holeAnalysisButton.OnExecute -= HoleAnalysisButton_OnExecute;
                holeAnalysisButton.Delete();
                holeAnalysisButton = null;
            }
        }

        public void ExecuteCommand(int commandID)
        {
        }

        public object Automation
        {
            get { return null; }
        }

        /// <summary>
        /// The licence, machine and version checks come first; each shows its own message when it
        /// fails, and nothing else runs.
        /// </summary>
        private void HoleAnalysisButton_OnExecute(NameValueMap context)
        {
            if (LicenseCheck.LicenseExpired()) return;
            if (!LicenseCheck.CheckMachineID()) return;
            if (!LicenseCheck.CADVersionCheck(HoleAnalysisMain.invApp.SoftwareVersion.DisplayVersion)) return;
            // The null test comes first so DocumentType is never read when no document is open; a
            // part or drawing gets the same message as no document at all.
            if (HoleAnalysisMain.invApp.ActiveDocument == null || HoleAnalysisMain.invApp.ActiveDocument.DocumentType != DocumentTypeEnum.kAssemblyDocumentObject)
            {
                MessageBox.Show("Please open an assembly document to run Hole Analysis");
                return;
            }
            // The assembly is stored in HoleAnalysisMain before the form is created and shown.
            HoleAnalysisMain.assemblyDocument = (AssemblyDocument)HoleAnalysisMain.invApp.ActiveDocument;
            new InputUI().Show();
        }
    }
}
