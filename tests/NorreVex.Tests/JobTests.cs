/*
 * Drives the hole analysis through its forms against the model that Open loads. It checks what
 * each step leaves in HoleAnalysisMain's static lists, in the report ListView and in the
 * document's highlight and select sets. Tests that touch the model call Open first, since the
 * add-in button, Analyse and DoAnalysis read what it sets. Row clicks, the Ignore and Undo items
 * and Exit then act on the report form an earlier Analyse returned. Message boxes go through
 * Messages, so a test asserts on their texts instead of blocking on them.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InventorStandIn;
using VerifyLicense;
using Xunit;

namespace NorreVex.Tests
{
    public class JobTests : FormsTest
    {
        /// <summary>
        /// Joins each analysed component's occurrence, then each fastener occurrence, in list order
        /// as "Name visible" or "Name hidden", so one string comparison checks what a row click
        /// hid.
        /// </summary>
        private static string Visibility()
        {
            return string.Join(", ", HoleAnalysisMain.allComponentsInfos.Select(c => c.componentOccurrence).Concat(HoleAnalysisMain.allFastenerComponentsOccurances)
                .Select(o => o.Name + (o.Visible ? " visible" : " hidden")));
        }

        [Fact]
        public void StartAddsTheButtonWhichStopsAtTheLicence()
        {
            Open();
            ButtonDef button = Assert.Single(app.buttons);
            Assert.Equal("Hole Analysis", button.displayName);
            // Execute shows just one message, the expired-licence one, and opens no form; the
            // direct checks below show LicenseExpired returning true in this setup.
            Assert.StartsWith("License expired.", Assert.Single(Messages(button.Execute)));
            Assert.Empty(OpenForms());
        }

        [Fact]
        public void LicenceChecksAnswerAndSayWhy()
        {
            bool[] answers = null;
            // The answers differ in sense: LicenseExpired gives true with a message, while
            // CheckMachineID and CADVersionCheck give false with one. CADVersionCheck("2024") is
            // the only silent call, so four calls leave three messages.
            var messages = Messages(() => answers = new[] { LicenseCheck.LicenseExpired(), LicenseCheck.CheckMachineID(), LicenseCheck.CADVersionCheck("2024"), LicenseCheck.CADVersionCheck("2022") });
            Assert.Equal(new[] { true, false, true, false }, answers);
            Assert.Equal(3, messages.Count);
            Assert.StartsWith("License expired.", messages[0]);
            Assert.StartsWith("Machine not authorized.", messages[1]);
            Assert.EndsWith("Current Version : 2022", messages[2]);
        }

        [Fact]
        public void InputsTakeMillimetresAsInchesOrSayWhatIsWrong()
        {
            Open();
            // An empty field and a lone point both get the missing-distance message, and zero gets
            // the greater-than-zero one; none of the three opens a report.
            Assert.Equal(new[] { "Please enter hole to hole distance" }, Messages(() => Analyse("")));
            Assert.Equal(new[] { "Please enter hole to hole distance" }, Messages(() => Analyse(".")));
            Assert.Equal(new[] { "Enter hole to hole distance greater than zero" }, Messages(() => Analyse("0")));
            Assert.Empty(OpenForms().OfType<ReportUI>());
            Assert.NotNull(Analyse("76.2"));
            // 76.2 mm / 25.4 = 3, so the tolerance is stored in inches; the check allows 9 decimal
            // places.
            Assert.Equal(3, InputUI.alignmentTolerance, 9);
        }

        [Fact]
        public void AnalysisFindsMisalignedHolesAndSlotsOfMatingParts()
        {
            Open();
            // 2 mm is about 0.0787 in, and every axisDistance reported below (0.0394, 0.0197) lies
            // under it.
            Analyse("2");
            Assert.Equal(new[] { "Base:1", "Bracket:1", "Cover:1" }, HoleAnalysisMain.allComponentsInfos.Select(c => c.componentName));
            // The bolt is kept apart as the single fastener and appears in no finding's part
            // names.
            Assert.Equal("Bolt:1", Assert.Single(HoleAnalysisMain.allFastenerComponentsOccurances).Name);
            // The first two findings are identical, so a repeated pair stays as two entries. The
            // slot row's size holds two dimensions joined by " x ".
            Assert.Equal(new[] {
                "Hole Alignment Base:1 Hole2 kCounterBoreHole M6 Cover:1 HoleB 0.0394",
                "Hole Alignment Base:1 Hole2 kCounterBoreHole M6 Cover:1 HoleB 0.0394",
                "Hole Alignment Base:1 Hole4 kDrilledHole 0.1969 Cover:1 HoleC 0.0197",
                "Slot Alignment Bracket:1 Slot1 Slot 0.2362 x 0.6299 Base:1 Hole3 0.0394" },
                HoleAnalysisMain.allOutputReport.Select(r => string.Join(" ", r.checkName, r.partName1, r.holeName1, r.holeType1, r.holeSize1, r.partName2, r.holeName2, r.axisDistance)));
        }

        [Fact]
        public void ReportListsRowsByCheckNumberedWithTheVidLast()
        {
            Open();
            ListViewItem[] rows = Field<ListView>(Analyse("2"), "listViewReport").Items.Cast<ListViewItem>().ToArray();
            Assert.Equal(new[] { "1", "2", "3", "4" }, rows.Select(row => row.Text));
            // The slot row also carries the second hole's type and size, which the finding string
            // above leaves out, with the vID as the final cell.
            Assert.Equal(new[] { "4", "Slot Alignment", "Bracket:1", "Slot1", "Slot", "0.2362 x 0.6299", "Base:1", "Hole3", "kDrilledHole", "0.2362", "0.0394", "HA2_1_0_0_3" },
                rows[3].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
        }

        [Fact]
        public void RowClickShowsThePairWithItsFacesHighlightedAndSelected()
        {
            Open();
            ReportUI report = Analyse("2");
            // Clicking the slot row leaves only its two parts visible and puts four slot faces and
            // one hole face into a single highlight set. It selects that same set and zooms to the
            // selection.
            ClickRow(report, 3);
            Assert.Equal("Base:1 visible, Bracket:1 visible, Cover:1 hidden, Bolt:1 hidden", Visibility());
            Assert.Equal(new[] { "Bracket:1 Slot1 face 3", "Bracket:1 Slot1 face 4", "Bracket:1 Slot1 face 1", "Bracket:1 Slot1 face 2", "Base:1 Hole3 face 1" },
                Assert.Single(app.document.highlightSets).Select(item => item.ToString()));
            Assert.Equal(app.document.highlightSets[0], app.document.selectSet);
            Assert.Equal("AppZoomSelectCmd", app.lastZoom);

            // A second click replaces the first rather than adding to it: one highlight set
            // remains and visibility follows the new pair. The finding named Hole4 on Base:1 shows
            // here as Pattern1.
            ClickRow(report, 2);
            Assert.Equal("Base:1 visible, Bracket:1 hidden, Cover:1 visible, Bolt:1 hidden", Visibility());
            Assert.Equal(new[] { "Base:1 Pattern1 face 1", "Cover:1 HoleC face 1" }, Assert.Single(app.document.highlightSets).Select(item => item.ToString()));
        }

        [Fact]
        public void IgnoreAndUndoFlagAndColourTheRow()
        {
            Open();
            ReportUI report = Analyse("2");
            ClickRow(report, 3);
            ListViewItem row = Field<ListView>(report, "listViewReport").Items[3];
            // Ignore acts on the row ClickRow selected: it flags the finding and colours the row
            // orange, and Undo reverts both.
            Field<ToolStripMenuItem>(report, "ignoreToolStripMenuItem").PerformClick();
            Assert.True(HoleAnalysisMain.allOutputReport[3].isIgnored);
            Assert.Equal(Color.Orange, row.BackColor);
            Field<ToolStripMenuItem>(report, "undoToolStripMenuItem").PerformClick();
            Assert.False(HoleAnalysisMain.allOutputReport[3].isIgnored);
            Assert.Equal(Color.White, row.BackColor);
        }

        [Fact]
        public void ExitRestoresTheModelAndTheNextAnalysisLeavesIgnoredFindingsOut()
        {
            Open();
            ReportUI report = Analyse("2");
            // The pattern hole's row and the slot's row.
            foreach (int row in new[] { 2, 3 })
            {
                ClickRow(report, row);
                Field<ToolStripMenuItem>(report, "ignoreToolStripMenuItem").PerformClick();
            }
            OutputReport hole = HoleAnalysisMain.allOutputReport[2], slot = HoleAnalysisMain.allOutputReport[3];
            // Exit shows every occurrence again and zooms to all. It leaves one attribute set
            // named by each ignored finding's vID, on the hole feature for the hole finding and on
            // the first slot face for the slot finding, and closes the log writer.
            Field<Button>(report, "buttonExit").PerformClick();

            Assert.DoesNotContain("hidden", Visibility());
            Assert.Equal(hole.vID, ((AttrSet)Assert.Single(((ModelHole)hole.holeFeature1).attributeSets)).Name);
            Assert.Equal(slot.vID, ((AttrSet)Assert.Single(((ModelFace)slot.slotFaces[0]).attributeSets)).Name);
            Assert.Equal("AppZoomallCmd", app.lastZoom);
            Assert.Null(typeof(Log).GetField("writer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));

            // With those attribute sets in place, the rerun reports 2 of the original 4 findings,
            // neither with an ignored vID.
            Analyse("2");
            Assert.Equal(2, HoleAnalysisMain.allOutputReport.Count);
            Assert.DoesNotContain(HoleAnalysisMain.allOutputReport, r => r.vID == hole.vID || r.vID == slot.vID);
        }

        [Fact]
        public void ReportExportEndsInItsMessageWhereExcelCannotRun()
        {
            Open();
            ReportUI report = Analyse("2");
            Assert.StartsWith("Error in excel report", Assert.Single(Messages(Field<Button>(report, "buttonReport").PerformClick)));
        }

        [Fact]
        public void AnalysisErrorIsShownAndOpensNoReport()
        {
            Open();
            // Clearing the static document makes DoAnalysis fail; the failure surfaces as one
            // message box and no report form opens.
            HoleAnalysisMain.assemblyDocument = null;
            Assert.StartsWith("Error in hole analysis", Assert.Single(Messages(HoleAnalysisMain.DoAnalysis)));
            Assert.Empty(OpenForms());
        }
    }
}
