/*
 * Builds a fixed-size dialog that reads one battery's figures from a shared BatteryClass instance
 * and lists them as rows in a two-column ListView. The constructor fills every row before the
 * dialog is shown. AddRow puts the Unknown text in place of any empty value, and Condition turns
 * the two capacities into a rating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BatteryDLL;
using ePower_UI.Resources;

namespace ePower_UI
{
    /// <summary>
    /// The details of one battery (1 or 2), read through BatteryClass: an Item / Status table and a
    /// Close button. The condition compares the full-charge capacity with the design capacity.
    /// </summary>
    public class BatteryDialog : Form
    {
        private ListView lvDetails;
        private System.Windows.Forms.Button btnClose;

        public BatteryDialog(int battery)
        {
            // The dialog creates no BatteryClass of its own. It reads the static instance held by
            // Battery_UserControl and passes the battery number to each getter.
            BatteryClass Batt_Power = Battery_UserControl.Batt_Power;

            Text = stringResources.Battery_Information + " - " + stringResources.Battery + " " + battery;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(400, 260);

            lvDetails = new ListView { Name = "lvDetails", View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable,
                Location = new Point(10, 10), Size = new Size(380, 200) };
            lvDetails.Columns.Add(stringResources.Item, 170);
            lvDetails.Columns.Add(stringResources.Status, 190);

            // Both capacities are read up front. The design capacity is shown as its own row, and
            // both values feed the Condition row.
            uint design = Batt_Power.GetDesignCapacity(battery);
            uint full = Batt_Power.GetMaximunCapacity(battery);
            AddRow(stringResources.Device_Name, Batt_Power.GetDeviceName(battery));
            AddRow(stringResources.Manufacture_Name, Batt_Power.GetManufactureName(battery));
            AddRow(stringResources.Serial_Number, Batt_Power.GetSerialNumber(battery));
            AddRow(stringResources.Chemistry, Batt_Power.GetChemistry(battery));
            AddRow(stringResources.Design_Capacity, design + " mWh");
            AddRow(stringResources.Temperature, Batt_Power.GetTemperature(battery) + " °C");
            AddRow(stringResources.Voltage, Batt_Power.GetVoltage(battery) + " mV");
            AddRow(stringResources.Condition, Condition(full, design));

            btnClose = new System.Windows.Forms.Button { Name = "btnClose", Text = stringResources.Close, DialogResult = DialogResult.OK,
                Location = new Point(310, 222), Size = new Size(80, 26) };
            Controls.Add(lvDetails);
            Controls.Add(btnClose);
            // Enter and Esc both trigger btnClose, which closes the dialog with DialogResult.OK.
            AcceptButton = CancelButton = btnClose;
        }

        private void AddRow(string item, string value)
        {
            // Trailing colons are trimmed from the resource label, and a null or empty value shows
            // the Unknown text instead of a blank cell.
            lvDetails.Items.Add(new ListViewItem(new[] { item.TrimEnd(':'), string.IsNullOrEmpty(value) ? stringResources.Unknown : value }));
        }

        /// <summary>Good from 80% of the design capacity, Weak from 50%, below that Replace; Unknown without figures.</summary>
        public static string Condition(uint full, uint design)
        {
            // The rating uses an integer percentage of full over design. For example, full 40000
            // with design 50000 gives 80, which is Good. Full 39999 gives 79 after truncation,
            // which is Weak, and full 24000 gives 48, which is Replace. A zero in either figure
            // returns Unknown before any division.
            if (design == 0 || full == 0)
                return stringResources.Battery_Unknown;
            if (full * 100 / design >= 80)
                return stringResources.Battery_Good;
            if (full * 100 / design >= 50)
                return stringResources.Battery_Weak;
            return stringResources.Battery_Replace;
        }
    }
}
