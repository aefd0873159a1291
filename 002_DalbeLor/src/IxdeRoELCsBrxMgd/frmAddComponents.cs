using System.Windows.Forms;

namespace IxdeRoELCsBrxMgd
{
    /// <summary>A pipe size: its dimension and description.</summary>
    public class frmAddPipe : frmAdd
    {
        public TextBox txtCylRadius;
        public TextBox txtCylDescription;

        public frmAddPipe()
        {
            Text = "Ange Rör Parametrar";
            txtCylRadius = Row(new Label { Text = "Rör Dimension" }, new TextBox());
            txtCylDescription = Row(new Label { Text = "Rör Beskrivning" }, new TextBox());
        }
    }

    /// <summary>A box fixture: length, width, height, its 3D position and description.</summary>
    public class frmAdd3DComponent : frmAdd
    {
        public TextBox txtBoxLength;
        public TextBox txtBoxWidth;
        public TextBox txtBoxHeight;
        public ComboBox cmbJustification3d;
        public TextBox txtBoxDescription;

        public frmAdd3DComponent()
        {
            Text = "Ange Rektangulär armatur";
            txtBoxLength = Row(new Label { Text = "Längd (A)" }, new TextBox());
            txtBoxWidth = Row(new Label { Text = "Bredd (B)" }, new TextBox());
            txtBoxHeight = Row(new Label { Text = "Höjd (C)" }, new TextBox());
            cmbJustification3d = Row(new Label { Text = "Position" }, Positions3D());
            txtBoxDescription = Row(new Label { Text = "Beskrivning" }, new TextBox());
        }
    }

    /// <summary>A rectangular hole: the same fields as a box fixture.</summary>
    public class frmAdd3DComponentf : frmAdd3DComponent
    {
        public frmAdd3DComponentf()
        {
            Text = "Ange Rektangulärt hål";
        }
    }

    /// <summary>A round fixture: diameter, height, its 3D position and description.</summary>
    public class frmAddCylComponent : frmAdd
    {
        public TextBox txtCylRadius;
        public TextBox txtCylHeight;
        public ComboBox cmbJustification3d;
        public TextBox txtCylDescription;

        public frmAddCylComponent()
        {
            Text = "Ange Rund armatur";
            txtCylRadius = Row(new Label { Text = "Diameter (D)" }, new TextBox());
            txtCylHeight = Row(new Label { Text = "Höjd (H)" }, new TextBox());
            cmbJustification3d = Row(new Label { Text = "Position" }, Positions3D());
            txtCylDescription = Row(new Label { Text = "Beskrivning" }, new TextBox());
        }
    }

    /// <summary>A round hole: the same fields as a round fixture.</summary>
    public class frmAddCylComponentf : frmAddCylComponent
    {
        public frmAddCylComponentf()
        {
            Text = "Ange Cirkulärt hål";
        }
    }
}
