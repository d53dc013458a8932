/*
 * Shows a search result's institution, cell and staff fields in a read-only panel of labels. The
 * caller sets OtherStructure and then calls loadOtherStructurePreview to copy each value into its
 * label; a null result blanks every label instead.
 */
using GabinetDAO.UIObjects.UnitData;
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.Structure {
  public partial class OtherStructurePreview : UIControlBase {

    private OtherStructureSearchResult _otherStructure;
    /// <summary>
    /// Setting this only stores the reference; the labels change only when
    /// loadOtherStructurePreview is called afterwards.
    /// </summary>
    public OtherStructureSearchResult OtherStructure {
      get { return _otherStructure; }
      set { _otherStructure = value; }
    }

    public OtherStructurePreview() {
      InitializeComponent();
      // No result can be assigned yet, so this takes the null branch and blanks the labels.
      loadOtherStructurePreview();
    }

    public void loadOtherStructurePreview() {
      // Each label is written with its own field as given, so a null field leaves that label
      // empty.
      if (_otherStructure != null) {

        insTypeWrapLabel.Text = _otherStructure.InstituteType;
        insNameWrapLabel.Text = _otherStructure.InstituteName;
        insRegonWrapLabel.Text = _otherStructure.InstituteRegon;
        insResCodeWrapLabel.Text = _otherStructure.InstituteResCode1;
        cellCode7WrapLabel.Text = _otherStructure.CellResCode7;
        cellCode8WrapLabel.Text = _otherStructure.CellSpec;
        cellNameWrapLabel.Text = _otherStructure.CellName;
        staffCodeWrapLabel.Text = _otherStructure.StaffProfGroup;
        staffNameWrapLabel.Text = _otherStructure.StaffFirstLastName;
        staffTypeWrapLabel.Text = _otherStructure.StaffType;
        staffWorkNumberWrapLabel.Text = _otherStructure.StaffWorkNumber;
        staffPeselWrapLabel.Text = _otherStructure.StaffPesel;

      }
      else {
        // Blanking also removes the designer's sample text.
        insTypeWrapLabel.Text = "";
        insNameWrapLabel.Text = "";
        insRegonWrapLabel.Text = "";
        insResCodeWrapLabel.Text = "";
        cellCode7WrapLabel.Text = "";
        cellCode8WrapLabel.Text = "";
        cellNameWrapLabel.Text = "";
        staffCodeWrapLabel.Text = "";
        staffNameWrapLabel.Text = "";
        staffTypeWrapLabel.Text = "";
        staffWorkNumberWrapLabel.Text = "";
        staffPeselWrapLabel.Text = "";

      }
    }

    private void staffWorkNumberWrapLabel_Paint(object sender, PaintEventArgs e) {

    }

    private void defaultLabel17_Paint(object sender, PaintEventArgs e) {

    }
  }
}
