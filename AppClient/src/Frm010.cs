/*
 * Fills a drop-down with the serial port names found when the form loads and works as a dialog: OK
 * closes it only after a port is chosen, and Cancel closes it at any time.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    public partial class Frm010 : MessForm
    {
        #region Initial

        public Frm010()
        {
            InitializeComponent();
        }

        private void Frm010_Load(object sender, EventArgs e)
        {
            AddCom();            
        }

        private void AddCom()
        {
            // The names are read once, at load time; if the system reports no ports, the list
            // stays empty and OK can never close the form.
            string[] comNames = SerialPort.GetPortNames();

            List<string> strList = new List<string>();
            using (MySerialPort serialPort = new MySerialPort())
            {
                foreach (string name in comNames)
                {
                    strList.Add(name);
                    Item item = new Item();
                    item.Text = name;
                    cob_Port.Items.Add(item);
                }
            } 
        }

        #endregion

        #region Action

        private void btn_Next_Click(object sender, EventArgs e)
        {
            // Empty combo text means no port is selected, so the click does nothing and the dialog
            // stays open.
            if (cob_Port.Text == "")
                return;
            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
