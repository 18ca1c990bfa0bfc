/*
 * Walks one project through the PEBridge dataset the way the program handles it. A defaults XML
 * file is read and copied into a project dataset, and a box-culvert row is entered through a
 * BindingSource as a grid would. A row whose vent specification has no parent among the defaults
 * is refused. The project then goes through a BinaryFormatter round trip, after which the asserts
 * check that row data, the defaults lookups, ID numbering and the specification constraint all
 * come back.
 */
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DraveLin;
using Xunit;

namespace Culverts.Tests.DataSets
{
    public class PEBridgeTests
    {
        // A small defaults file in the shape the program reads at start: root PEBridge in namespace BelsaToBridges.
        private const string DefaultsXml =
            "<?xml version=\"1.0\" standalone=\"yes\"?>" +
            "<PEBridge xmlns=\"BelsaToBridges\">" +
            "<DTWingWallDefaults><BoxDesgnCapacity>1/2 2/0</BoxDesgnCapacity><NetSafeBearingCap>10</NetSafeBearingCap></DTWingWallDefaults>" +
            "<DTBCWithEarthCushion><Nc_ab_Ec>1/2 2/0</Nc_ab_Ec><VentWidth>2</VentWidth><VentHeight>2</VentHeight></DTBCWithEarthCushion>" +
            "</PEBridge>";

        // The job: defaults read, copied into the project, a box culvert entered in the grid, saved and loaded.
        [Fact]
        public void DefaultsCopyNewGridRowAndBinarySaveLoadKeepTheProject()
        {
            // Each run works in its own random folder under the temp path so files from other runs
            // cannot interfere, and the finally block removes it recursively even when an assert
            // fails.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "Defaults.xml"), DefaultsXml);
                PEBridge dsMaster = new PEBridge();
                dsMaster.ReadXml(Path.Combine(dir, "Defaults.xml"));
                // Copy brings the data as well as the schema, so both lookups below read the
                // default rows through the project copy, keyed by the specification text.
                PEBridge dsStructures = (PEBridge)dsMaster.Copy();
                Assert.Equal(2.0, dsStructures.DTBCWithEarthCushion.FindByNc_ab_Ec("1/2 2/0").VentWidth);
                Assert.Equal(10.0, dsStructures.DTWingWallDefaults.FindByBoxDesgnCapacity("1/2 2/0").NetSafeBearingCap);

                // A new grid row: AddNew on the BindingSource, fields set, EndEdit; the table fills the ID.
                BindingSource bndSourceBoxCulvert = new BindingSource(dsStructures, dsStructures.DTBoxCulvert.TableName);
                // AddNew opens an edit on a new row that the table holds only once EndEdit commits
                // it, which is why the row count and the filled ID are checked after that call.
                DataRowView objDRV = (DataRowView)bndSourceBoxCulvert.AddNew();
                PEBridge.DTBoxCulvertRow row = (PEBridge.DTBoxCulvertRow)objDRV.Row;
                row.Name = "Box Culvert @ ch 0";
                row.VentSpecification = "1/2 2/0";
                row.WingWallSpecification = "1/2 2/0";
                row.CulvertLength = 12;
                objDRV.EndEdit();
                Assert.Equal(1, dsStructures.DTBoxCulvert.Rows.Count);
                Assert.Equal(1, row.ID);

                // A vent specification that is not among the defaults is refused.
                DataRowView badDRV = (DataRowView)bndSourceBoxCulvert.AddNew();
                PEBridge.DTBoxCulvertRow bad = (PEBridge.DTBoxCulvertRow)badDRV.Row;
                bad.VentSpecification = "9/9 9/9";
                bad.WingWallSpecification = "1/2 2/0";
                // Committing the row is where the constraint check runs; a vent specification with
                // no matching parent row makes EndEdit throw InvalidConstraintException.
                Assert.Throws<InvalidConstraintException>(() => badDRV.EndEdit());
                // CancelEdit drops the refused new row, leaving the table with its single
                // committed row.
                badDRV.CancelEdit();
                Assert.Equal(1, dsStructures.DTBoxCulvert.Rows.Count);

                // Save and load as the program does (BinaryFormatter to the project file and back).
                dsStructures.AcceptChanges();
                string project = Path.Combine(dir, "Project.ppc");
                using (FileStream fs = new FileStream(project, FileMode.OpenOrCreate))
                    new BinaryFormatter().Serialize(fs, dsStructures);
                PEBridge loaded;
                using (FileStream fs = new FileStream(project, FileMode.Open))
                    loaded = (PEBridge)new BinaryFormatter().Deserialize(fs);

                PEBridge.DTBoxCulvertRow back = (PEBridge.DTBoxCulvertRow)loaded.DTBoxCulvert.Rows[0];
                Assert.Equal("Box Culvert @ ch 0", back.Name);
                Assert.Equal(12.0, back.CulvertLength);
                Assert.Equal(2.0, loaded.DTBCWithEarthCushion.FindByNc_ab_Ec("1/2 2/0").VentHeight);
                DataRowView nextDRV = (DataRowView)new BindingSource(loaded, loaded.DTBoxCulvert.TableName).AddNew();
                ((PEBridge.DTBoxCulvertRow)nextDRV.Row).VentSpecification = "1/2 2/0";
                ((PEBridge.DTBoxCulvertRow)nextDRV.Row).WingWallSpecification = "1/2 2/0";
                nextDRV.EndEdit();
                // ID 2 follows the one saved row, showing the numbering resumes after loading
                // rather than restarting at 1.
                Assert.Equal(2, ((PEBridge.DTBoxCulvertRow)nextDRV.Row).ID);
                // A row added straight to the table by column position, with the same unknown
                // specification among its values, is refused as well, so the constraint survived
                // deserialization.
                Assert.Throws<InvalidConstraintException>(() => loaded.DTBoxCulvert.Rows.Add(null, "x", 0, 0, "9/9 9/9"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
