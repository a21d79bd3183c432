/*
 * Defines a DevExpress form whose scaling mode and caption are read from embedded tables at fixed
 * offsets. It also defines XtraForm2, a plain holder for a caption string that starts empty.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Bootstrap;
using DevExpress.XtraEditors;

namespace zalvaNex
{
    public class XtraForm1 : XtraForm
    {
        private IContainer components = ContainerHolder.Components;

        public XtraForm1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = (AutoScaleMode)EmbeddedData.ReadInt32(12724);
            Text = EmbeddedStringTable.GetString(38357);
        }
    }
    public class XtraForm2
    {
        string caption = "";
        public XtraForm2()
        {
        }
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }
    }
}
