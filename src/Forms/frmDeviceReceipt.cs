/*
 * Records a device handed in for repair, covering receipt number, customer, device, accessories,
 * cost, deposit, problem and notes. It saves the receipt and its accessory links, and for a new
 * receipt it also sets up a customer ledger account if needed and posts a journal. It can print up
 * to three layouts: a receipt, a small label and a warranty card. form_load resets the screen and
 * suggests the next receipt number, or opens the receipt whose id is held in
 * clsDeviceReceipt.deviceReceiptId. Leaving the phone box looks up the customer, and leaving the
 * receipt-number box loads a stored receipt. The three print documents read the live control
 * values when they draw, so every print call must run before form_load clears the fields.
 */
using TeldeLia.Data;
using TeldeLia.Data.Model;
using TeldeLia.Data.Services;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TeldeLia.Forms
{
    public partial class frmDeviceReceipt : Form
    {
        /// <summary>
        /// Receipt layout, drawn by PrintDocument_PrintPage on a 10x15 cm page, sent to the stored
        /// master printer when one is named.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument;
        /// <summary>
        /// Small label layout, drawn by PrintSTDocument_PrintPage on a 2x3 cm page, sent to the
        /// stored barcode printer when one is named; it is printed through a PrintDialog.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printSTDocument;
        /// <summary>
        /// Warranty card layout, drawn by PrintWarrantyDocument_PrintPage on the same page size and
        /// printer as the receipt.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printWarrantyDocument;

        /// <summary>
        /// Draws the warranty card from the form fields plus two database reads: the first company
        /// record for the logo and footer, and the stored receipt for the final cost and warranty
        /// end date. Rows are label/value pairs; with StringAlignment.Far each point is the right
        /// end of its text, so labels end at x=575 and values end at x=445. Each row moves y down
        /// 25 units.
        /// </summary>
        private void PrintWarrantyDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            // x_right starts at 405 as the left edge of the title, which is drawn without sf, and
            // is reassigned to 575 below for the right-aligned labels.
            float x_right = 405f;
            float y = 75;
            var company = new clsCompany().LoadFirst();

            float x_left, x_line;
            int code;
            DeviceReceipt device;
            double cost;
            int lines_count;
            // The logo sits in a 100x100 box at (325,0), above the title that starts at y=75; with
            // no logo stored, that space stays blank.
            if (company.Logo != null)
            {
                using (MemoryStream ms = new MemoryStream(company.Logo))
                {
                    Image image = Image.FromStream(ms);
                    Rectangle rct = new Rectangle(325, 0, 100, 100);
                    e.Graphics.DrawImage(image, rct);
                    image.Dispose();
                }
            }
            // The gray box is sized by measuring the title in the same font, so its background
            // fits the text exactly.
            var size = e.Graphics.MeasureString("بطاقة ضمان", new Font("Times New Roman", 16, FontStyle.Bold));
            e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), x_right, y, size.Width, size.Height);
            e.Graphics.DrawString("بطاقة ضمان", new Font("Times New Roman", 16, FontStyle.Bold), Brushes.Black, new PointF(x_right, y));

            x_right = 575;
            y += 30;
            e.Graphics.DrawString(":تاريخ الاستلام", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(dtpReceiptDate.Value.Date.ToString("yyyy/MM/dd"), new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":العميل", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(txtCustName.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":التليفون", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(txtCustPhone.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":إيصال رقم", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(txtReceiptNo.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;

            // Separator lines run from x=325 to x=575, the span between the value column's left
            // side and the labels' right edge.
            x_left = 325; x_line = 575;
            e.Graphics.DrawLine(Pens.Black, x_left, y, x_line, y);
            y += 5;
            e.Graphics.DrawString(":نوع واسم الجهاز", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(cmbDeviceType.Text + " - " + txtModel.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":الرقم المسلسل", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(txtSerialNo.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;

            // The final cost is the value of the journal debit line tagged with the cost word,
            // which btnSave creates and edits. A receipt with no journal prints 0.
            code = int.Parse(txtReceiptNo.Text);
            device = new clsDeviceReceipt().LoadByReceiptNo(code);
            cost = 0;
            if (device.JournalId != null)
            {
                var journal_debit = new clsJournalDebit().LoadByWord((int)device.JournalId, "تكلفة");
                cost = journal_debit.Value;
            }
            e.Graphics.DrawString(":التكلفة النهائية", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(string.Format("{0}", cost), new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":العطل", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            // Lines.Length sets how far y moves, at 25 units per line; empty text has zero lines,
            // so it is raised to 1. For example, a three-line problem moves y by 75.
            lines_count = txtProblem.Lines.Length;
            if (lines_count == 0) lines_count = 1;
            e.Graphics.DrawString(txtProblem.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += (25 * lines_count);
            code = int.Parse(txtReceiptNo.Text);
            device = new clsDeviceReceipt().LoadByReceiptNo(code);
            // The warranty row is added only when the stored receipt has a warranty date;
            // otherwise the separator follows the problem text directly.
            if (device.WarrantyDate != null)
            {
                e.Graphics.DrawString(":نهاية الضمان", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
                if (device.WarrantyDate != null)
                {
                    e.Graphics.DrawString(((DateTime)device.WarrantyDate).ToString("yyyy/MM/dd"), new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
                }
                y += 25;
            }
            e.Graphics.DrawLine(Pens.Black, x_left, y, x_line, y);
            y += 8;
            e.Graphics.DrawString(company.CompanyName, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(x_right, y), sf);
            y += 25;
            e.Graphics.DrawString(company.Address, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(x_right, y), sf);
            y += 25;
            e.Graphics.DrawString("Tele:", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(325, y));
            e.Graphics.DrawString(company.Phone, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(385, y));
            y += 25;
            // The label text is empty, so only the web value shows, at x=385 below the phone row.
            e.Graphics.DrawString("", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(325, y));
            e.Graphics.DrawString(company.Web, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(385, y));
            y += 25;
            e.Graphics.DrawLine(Pens.Black, x_left, y, x_line, y);
            y += 5;
            // The time printed is the clock at printing, not the receipt date.
            e.Graphics.DrawString(DateTime.Now.ToString("hh:mm:ss tt"), new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(410, y));
            y += 25;
            // The dotted pen is created for this one line and disposed right after it.
            var dotPen = new System.Drawing.Pen(System.Drawing.Color.Gray);
            dotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            e.Graphics.DrawLine(dotPen, x_left, y, x_line, y);
            dotPen.Dispose();
            y += 5;
            e.Graphics.DrawString("Copyright © Example Vendor", new Font("Times New Roman", 6, FontStyle.Regular), Brushes.Black, new PointF(380, y));
            y += 15;
            e.Graphics.DrawString("https://www.vendor.example/ar/", new Font("Times New Roman", 6, FontStyle.Regular), Brushes.Black, new PointF(365, y));
        }

        /// <summary>
        /// Draws the small label using only the current form fields, with coordinates kept within
        /// the 78x118 page. The name and receipt number share the first line, followed by the
        /// phone, the problem, and then the cost with the secret number, each separated by a rule
        /// from x=0 to x=180.
        /// </summary>
        private void PrintSTDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            float x_right = 100f;
            float y = 40;
            float x_left, x_line;

            // Both values are right-aligned: the name ends at x=100 and the receipt number ends at
            // x=160 on the same line.
            e.Graphics.DrawString(txtCustName.Text, new Font("Times New Roman", 8, FontStyle.Regular), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(txtReceiptNo.Text, new Font("Times New Roman", 8, FontStyle.Regular), Brushes.Black, new PointF(160, y), sf);
            y += 13;

            x_left = 0; x_line = 180;
            e.Graphics.DrawLine(Pens.Black, x_left, y, x_line, y);
            y += 5;
            e.Graphics.DrawString(txtCustPhone.Text, new Font("Times New Roman", 8, FontStyle.Regular), Brushes.Black, new PointF(x_right, y), sf);
            y += 12;
            e.Graphics.DrawLine(Pens.Black, x_left, y, x_line, y);
            y += 5;
            // The problem text ends at x=110, and y then moves a fixed 18 units regardless of how
            // many lines the text has.
            e.Graphics.DrawString(txtProblem.Text, new Font("Times New Roman", 8, FontStyle.Regular), Brushes.Black, new PointF(110, y), sf);
            y += 18;
            e.Graphics.DrawLine(Pens.Black, x_left, y, x_line, y);
            y += 7;
            // The initial cost ends at x=80 and the secret number ends at x=120 on the last line.
            e.Graphics.DrawString(txtCost.Text, new Font("Times New Roman", 8, FontStyle.Regular), Brushes.Black, new PointF(80, y), sf);
            e.Graphics.DrawString(txtSecretNo.Text, new Font("Times New Roman", 8, FontStyle.Regular), Brushes.Black, new PointF(120, y), sf);
        }

        /// <summary>
        /// Draws the receipt with the same header, column scheme and footer as the warranty card.
        /// Here the cost is the initial cost typed in txtCost, and it adds the accessory list from
        /// the grid and the notes. Apart from the company record it reads only form controls, so it
        /// prints what is on screen, saved or not.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            float x_right = 405f;
            float y = 75;
            var company = new clsCompany().LoadFirst();

            float x_left, x_line;
            if (company.Logo != null)
            {
                using (MemoryStream ms = new MemoryStream(company.Logo))
                {
                    Image image = Image.FromStream(ms);
                    Rectangle rct = new Rectangle(325, 0, 100, 100);
                    e.Graphics.DrawImage(image, rct);
                    image.Dispose();
                }
            }

            var size = e.Graphics.MeasureString("إيصال صيانة", new Font("Times New Roman", 16, FontStyle.Bold));
            e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), x_right, y, size.Width, size.Height);
            e.Graphics.DrawString("إيصال صيانة", new Font("Times New Roman", 16, FontStyle.Bold), Brushes.Black, new PointF(x_right, y));

            x_right = 575;
            y += 30;
            e.Graphics.DrawString(":تاريخ الاستلام", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(dtpReceiptDate.Value.Date.ToString("yyyy/MM/dd"), new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":العميل", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(txtCustName.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":التليفون", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(txtCustPhone.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":إيصال رقم", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(txtReceiptNo.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;

            x_left = 325; x_line = 575;
            e.Graphics.DrawLine(Pens.Black, x_left, y, x_line, y);
            y += 5;
            e.Graphics.DrawString(":نوع واسم الجهاز", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(cmbDeviceType.Text + " - " + txtModel.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":الرقم المسلسل", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(txtSerialNo.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":التكلفة المبدئية", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            e.Graphics.DrawString(txtCost.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += 25;
            e.Graphics.DrawString(":العطل الظاهر", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            var lines_count = txtProblem.Lines.Length;
            if (lines_count == 0) lines_count = 1;
            e.Graphics.DrawString(txtProblem.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += (25 * lines_count);
            e.Graphics.DrawString(":ملحقات الجهاز", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            // Each accessory name is drawn 15 units below the previous one, then y moves a further
            // 25. For two accessories y moves 15+15+25 = 55 before the notes row.
            foreach (DataGridViewRow row in dgvAccessories.Rows)
            {
                e.Graphics.DrawString(string.Format("{0}", row.Cells["AccessoriesName"].Value), new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
                y += 15;
            }
            y += 25;
            e.Graphics.DrawString(":ملاحظات", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(x_right, y), sf);
            // The notes height follows the same rule as the problem text: 25 units per line, with
            // a minimum of one line.
            lines_count = txtNotes.Lines.Length;
            if (lines_count == 0) lines_count = 1;
            e.Graphics.DrawString(txtNotes.Text, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(445, y), sf);
            y += (25 * lines_count);
            e.Graphics.DrawLine(Pens.Black, x_left, y, x_line, y);
            y += 8;
            e.Graphics.DrawString(company.CompanyName, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(x_right, y), sf);
            y += 25;
            e.Graphics.DrawString(company.Address, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(x_right, y), sf);
            y += 25;
            e.Graphics.DrawString("Tele:", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(325, y));
            e.Graphics.DrawString(company.Phone, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(385, y));
            y += 25;
            e.Graphics.DrawString("", new Font("Times New Roman", 12, FontStyle.Bold), Brushes.Black, new PointF(325, y));
            e.Graphics.DrawString(company.Web, new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(385, y));
            y += 25;
            e.Graphics.DrawLine(Pens.Black, x_left, y, x_line, y);
            y += 5;
            e.Graphics.DrawString(DateTime.Now.ToString("hh:mm:ss tt"), new Font("Times New Roman", 12, FontStyle.Regular), Brushes.Black, new PointF(410, y));
            y += 25;
            var dotPen = new System.Drawing.Pen(System.Drawing.Color.Gray);
            dotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            e.Graphics.DrawLine(dotPen, x_left, y, x_line, y);
            dotPen.Dispose();
            y += 5;
            e.Graphics.DrawString("Copyright © Example Vendor", new Font("Times New Roman", 6, FontStyle.Regular), Brushes.Black, new PointF(380, y));
            y += 15;
            e.Graphics.DrawString("https://www.vendor.example/ar/", new Font("Times New Roman", 6, FontStyle.Regular), Brushes.Black, new PointF(365, y));
        }

        /// <summary>
        /// Builds the three print documents after the designer controls exist. Printer names come
        /// from the first stored printer-settings record, and an empty name leaves the document on
        /// the system default printer.
        /// </summary>
        public frmDeviceReceipt()
        {
            InitializeComponent();

            var printers_name = new clsPrintersName().LoadFirst();

            // Initialize the PrintDocument object and set up events
            printDocument = new System.Drawing.Printing.PrintDocument();
            printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
            // PaperSize is given in hundredths of an inch: 393x590 is 3.93x5.90 in, about 10x15
            // cm.
            System.Drawing.Printing.PaperSize ps = new System.Drawing.Printing.PaperSize("10x15cm", 393, 590);
            printDocument.DefaultPageSettings.PaperSize = ps;
            printDocument.DefaultPageSettings.Landscape = false;
            if (printers_name.PrinterNameMaster != "") printDocument.PrinterSettings.PrinterName = printers_name.PrinterNameMaster;

            printSTDocument = new System.Drawing.Printing.PrintDocument();
            printSTDocument.PrintPage += new PrintPageEventHandler(PrintSTDocument_PrintPage);
            // 78x118 hundredths of an inch is about 2x3 cm, the label size.
            ps = new System.Drawing.Printing.PaperSize("2x3cm", 78, 118);
            printSTDocument.DefaultPageSettings.PaperSize = ps;
            printSTDocument.DefaultPageSettings.Landscape = false;
            if (printers_name.PrinterNameBarcode != "") printSTDocument.PrinterSettings.PrinterName = printers_name.PrinterNameBarcode;

            printWarrantyDocument = new System.Drawing.Printing.PrintDocument();
            printWarrantyDocument.PrintPage += new PrintPageEventHandler(PrintWarrantyDocument_PrintPage);
            ps = new System.Drawing.Printing.PaperSize("10x15cm", 393, 590);
            printWarrantyDocument.DefaultPageSettings.PaperSize = ps;
            printWarrantyDocument.DefaultPageSettings.Landscape = false;
            if (printers_name.PrinterNameMaster != "") printWarrantyDocument.PrinterSettings.PrinterName = printers_name.PrinterNameMaster;
        }
        /// <summary>
        /// Loading the form runs the same reset that Clear and a successful save use.
        /// </summary>
        private void frmDeviceReceipt_Load(object sender, EventArgs e)
        {
            form_load();
        }
        /// <summary>
        /// Puts the form in new-receipt state, or opens an existing receipt when
        /// clsDeviceReceipt.deviceReceiptId is non-zero. The suggested number is the last stored
        /// receipt number plus one, so a last number of 41 gives 42; with no receipts it is 1.
        /// Setting txtReceiptNo raises TextChanged, which acts only on empty text.
        /// </summary>
        private void form_load()
        {
            var last_code = new clsDeviceReceipt().LoadLastReceiptNo();
            if (last_code != null)
            {
                txtReceiptNo.Text = (last_code.ReceiptNo + 1).ToString();
            }
            else
            {
                txtReceiptNo.Text = "1";
            }
            dtpReceiptDate.Value = Session.Get_DateTimeNow();
            txtCustPhone.Text = "";
            txtCustName.Text = "";
            Load_DeviceTypes();
            txtModel.Text = "";
            txtSerialNo.Text = "0";
            txtSecretNo.Text = "0";
            Load_Accessories();
            dgvAccessories.Rows.Clear();
            dgvAccessories.AutoResizeColumns();
            txtCost.Text = "0";
            txtDeposit.Text = "0";
            txtProblem.Text = "";
            txtNotes.Text = "";
            // The delivery date defaults to seven days after the session time. The picker is
            // hidden just below, but btnSave still saves its value.
            dtpDeliveryDate.Value = Session.Get_DateTimeNow().AddDays(7);

            // By default a save prints the receipt and the label but not the warranty card.
            chkPrint.Checked = true;
            chkPrintST.Checked = true;
            chkPrintWarranty.Checked = false;

            lblDeliveryDate.Visible = false;
            dtpDeliveryDate.Visible = false;

            txtCustPhone.Enabled = true;

            btnPrint.Visible = false;
            // In edit mode, saving is allowed only for a receipt that already has a journal; such
            // a receipt also gets the reprint button, and focus goes to Save.
            if (clsDeviceReceipt.deviceReceiptId != 0)
            {
                var device = new clsDeviceReceipt().LoadById(clsDeviceReceipt.deviceReceiptId);
                txtReceiptNo.Text = device.ReceiptNo.ToString();
                LoadReceipt();
                if (device.JournalId == null) btnSave.Enabled = false;
                else
                {
                    btnSave.Enabled = true;
                    btnPrint.Visible = true;
                    btnSave.Select();
                }
            }
            else
            {
                txtCustPhone.Select();
            }
        }
        private void LoadReceipt()
        {
            // The phone box is locked while a stored receipt is loaded by number. A number with no
            // saved receipt, and form_load, enable it again.
            txtCustPhone.Enabled = false;
            // Convert.ToInt32 reads the receipt number. A match fills every field from the
            // receipt, its customer, its accessory links and its journal; the else branch turns
            // the screen into a blank new receipt under the typed number.
            var device = new clsDeviceReceipt().LoadByReceiptNo(Convert.ToInt32(txtReceiptNo.Text));
            if (device != null)
            {
                var customer = new clsCustomer().Load_By_Id(device.CustId);
                dtpReceiptDate.Value = device.ReceiptDate;
                txtCustPhone.Text = customer.CustPhone;
                txtCustName.Text = customer.CustName;
                // This works because Load_DeviceTypes binds ValueMember to DeviceTypeId.
                cmbDeviceType.SelectedValue = device.DeviceTypeId;
                txtModel.Text = device.Model;
                txtSerialNo.Text = device.SerialNo;
                txtSecretNo.Text = device.SecretNo;
                dgvAccessories.Rows.Clear();
                var deviceReceiptAccessories = new clsDeviceReceiptAccessories().LoadByDeviceReceiptId(device.DeviceReceiptId);
                foreach (var s in deviceReceiptAccessories)
                {
                    // Each row holds the accessory id in the hidden column and the name looked up
                    // by id. Save and Load_Accessories both read the hidden id.
                    dgvAccessories.Rows.Add(s.AccessoriesId, new clsAccessories().Load_By_Id(s.AccessoriesId).AccessoriesName);
                }
                // Rebinding after the grid is filled removes the listed accessories from the
                // combo.
                Load_Accessories();
                dgvAccessories.AutoResizeColumns();
                dgvAccessories.ClearSelection();
                dgvAccessories.ReadOnly = true;
                foreach (DataGridViewRow row in dgvAccessories.Rows)
                {
                    // Rows 1, 3, 5 and so on get a light cyan background to band the list.
                    if (row.Index % 2 != 0)
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
                    }
                }
                // Cost and deposit are not fields of the receipt; they are read from the journal
                // debit lines tagged with the cost and deposit words. The deposit line may be
                // absent, and then the deposit shows 0.
                double cost = 0, deposit = 0;
                if (device.JournalId != null)
                {
                    var journal_debit = new clsJournalDebit().LoadByWord((int)device.JournalId, "تكلفة");
                    cost = journal_debit.Value;
                    var journal_debit2 = new clsJournalDebit().LoadByWord((int)device.JournalId, "عربون");
                    if (journal_debit2 != null) deposit = journal_debit2.Value;
                }
                txtCost.Text = cost.ToString();
                txtDeposit.Text = deposit.ToString();
                txtProblem.Text = device.Problem;
                txtNotes.Text = device.Notes;
                dtpDeliveryDate.Value = device.DeliveryDate;
            }
            else
            {
                // A number with no saved receipt is treated as a new one. The fields reset as in
                // form_load, but the typed number is kept.
                txtCustPhone.Enabled = true;
                dtpReceiptDate.Value = Session.Get_DateTimeNow();
                txtCustPhone.Text = "";
                txtCustName.Text = "";
                Load_DeviceTypes();
                txtModel.Text = "";
                txtSerialNo.Text = "0";
                txtSecretNo.Text = "0";
                Load_Accessories();
                dgvAccessories.Rows.Clear();
                dgvAccessories.AutoResizeColumns();
                txtCost.Text = "0";
                txtDeposit.Text = "0";
                txtProblem.Text = "";
                txtNotes.Text = "";
                dtpDeliveryDate.Value = Session.Get_DateTimeNow().AddDays(7);
            }
        }
        /// <summary>
        /// Rebinds the accessory combo to all accessories except those whose ids are already in the
        /// grid, so the combo cannot offer an accessory the grid already lists. Rows with a null id
        /// are skipped when collecting ids. The selection is cleared afterwards.
        /// </summary>
        private void Load_Accessories()
        {
            var selectedIds = dgvAccessories.Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells["AccessoriesId"].Value != null)
                .Select(r => (int)r.Cells["AccessoriesId"].Value)
                .ToList();
            var v = new clsAccessories().Load_All().Where(s => !selectedIds.Contains(s.AccessoriesId))
                .Select(s => new { s.AccessoriesId, s.AccessoriesName }).ToList();
            cmbAccessories.DataSource = v;
            cmbAccessories.DisplayMember = "AccessoriesName";
            cmbAccessories.ValueMember = "AccessoriesId";
            cmbAccessories.SelectedIndex = -1;
        }
        /// <summary>
        /// Binds all device types with the id as value and clears the selection, so btnSave's check
        /// forces the user to choose one.
        /// </summary>
        private void Load_DeviceTypes()
        {
            var v = new clsDeviceType().Load_All().Select(s => new { s.DeviceTypeId, s.DeviceTypeName }).ToList();
            cmbDeviceType.DataSource = v;
            cmbDeviceType.DisplayMember = "DeviceTypeName";
            cmbDeviceType.ValueMember = "DeviceTypeId";
            cmbDeviceType.SelectedIndex = -1;
        }
        /// <summary>
        /// Attached only to TextBoxes in the designer, so the cast holds. BeginInvoke runs the
        /// whitening and SelectAll after focus handling finishes, so a mouse click does not replace
        /// the selection with a caret.
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            BeginInvoke(new Action(() =>
            {
                txt.BackColor = Color.White;
                txt.SelectAll();
            }));
        }
        /// <summary>
        /// Restores the idle colour. Leaving the phone box runs the customer lookup and leaving the
        /// receipt number reloads the receipt, so tabbing away has the same effect as pressing
        /// Enter.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            txt.BackColor = Color.DeepSkyBlue;
            if (txt == txtCustPhone)
            {
                LoadCustomer();
            }
            if (txt == txtReceiptNo)
            {
                LoadReceipt();
            }
        }

        /// <summary>
        /// A blank phone clears the name. A known phone fills the name and moves on to the device
        /// type. An unknown phone clears the name and focuses it for a new customer, whom btnSave
        /// passes to clsCustomer.Create_By.
        /// </summary>
        private void LoadCustomer()
        {
            if (string.IsNullOrWhiteSpace(txtCustPhone.Text))
            {
                txtCustName.Text = "";
                return;
            }
            var customer = new clsCustomer().LoadByPhone(txtCustPhone.Text);
            if (customer != null)
            {
                txtCustName.Text = customer.CustName;
                cmbDeviceType.Select();
            }
            else
            {
                txtCustName.Text = "";
                txtCustName.Select();
            }
        }
        /// <summary>
        /// An emptied receipt-number box is refilled with the next free number, using the same rule
        /// as form_load. Setting Text raises this handler again, but the text is no longer empty,
        /// so it stops. SelectAll lets the next keystroke replace the number.
        /// </summary>
        private void txtReceiptNo_TextChanged(object sender, EventArgs e)
        {
            if (txtReceiptNo.Text == "")
            {
                var last_code = new clsDeviceReceipt().LoadLastReceiptNo();
                if (last_code != null)
                {
                    txtReceiptNo.Text = (last_code.ReceiptNo + 1).ToString();
                }
                else
                {
                    txtReceiptNo.Text = "1";
                }
                txtReceiptNo.SelectAll();
            }
        }
        /// <summary>
        /// The device-type list is reloaded after the dialog closes so that changes made there
        /// appear; this also clears the current selection.
        /// </summary>
        private void btnDeviceType_Click(object sender, EventArgs e)
        {
            var frm = new frmDeviceType();
            frm.ShowDialog();
            Load_DeviceTypes();
        }
        /// <summary>
        /// An emptied serial box goes back to "0" with the text selected, so typing replaces it.
        /// </summary>
        private void txtSerialNo_TextChanged(object sender, EventArgs e)
        {
            if (txtSerialNo.Text == "")
            {
                txtSerialNo.Text = "0";
                txtSerialNo.SelectAll();
            }
        }

        private void txtSecretNo_TextChanged(object sender, EventArgs e)
        {
            if (txtSecretNo.Text == "")
            {
                txtSecretNo.Text = "0";
                txtSecretNo.SelectAll();
            }
        }

        /// <summary>
        /// The accessory list is reloaded after the dialog closes, still leaving out accessories
        /// already in the grid.
        /// </summary>
        private void btnAccessories_Click(object sender, EventArgs e)
        {
            var frm = new frmAccessories();
            frm.ShowDialog();
            Load_Accessories();
        }

        /// <summary>
        /// An emptied cost box goes back to "0", so btnSave's int.Parse never receives empty text
        /// from it.
        /// </summary>
        private void txtCost_TextChanged(object sender, EventArgs e)
        {
            if (txtCost.Text == "")
            {
                txtCost.Text = "0";
                txtCost.SelectAll();
            }
        }
        /// <summary>
        /// Enter loads the receipt here, and txt_KeyUp then moves focus on, which fires Leave and
        /// loads it a second time.
        /// </summary>
        private void txtReceiptNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadReceipt();
            }
        }
        private void txtCustPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadCustomer();
            }
        }

        /// <summary>
        /// Adds the chosen accessory to the grid, and refuses with a warning and an opened
        /// drop-down when nothing is selected.
        /// </summary>
        private void btnAccessoriesAdd_Click(object sender, EventArgs e)
        {
            if (cmbAccessories.SelectedIndex == -1)
            {
                MessageBox.Show("يجب اختيار الملحق", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbAccessories.Select(); cmbAccessories.DroppedDown = true;
                return;
            }
            // SelectedValue is the AccessoriesId because of the ValueMember binding; the hidden
            // cell keeps it as an int, which btnSave and Load_Accessories cast back.
            dgvAccessories.Rows.Add(cmbAccessories.SelectedValue, cmbAccessories.Text);
            dgvAccessories.AutoResizeColumns();
            dgvAccessories.ClearSelection();
            dgvAccessories.ReadOnly = true;
            foreach (DataGridViewRow row in dgvAccessories.Rows)
            {
                if (row.Index % 2 != 0)
                {
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
                }
            }
            // Rebinding removes the accessory just added from the combo; the following line clears
            // any leftover typed text.
            Load_Accessories();
            cmbAccessories.SelectedIndex = -1; cmbAccessories.Text = "";
        }

        /// <summary>
        /// When the user deletes a grid row, rebinding the combo offers that accessory again.
        /// </summary>
        private void dgvAccessories_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            Load_Accessories();
        }

        /// <summary>
        /// Validation runs in a fixed order, and the first failure warns, focuses the field and
        /// returns. After that come the license limit, saving the receipt, rewriting its
        /// accessories, posting a journal for a new receipt or updating journal values for an
        /// existing one, printing, and finally a reset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCustPhone.Text == "")
            {
                MessageBox.Show("يجب ادخال رقم الهاتف", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCustPhone.Select();
                return;
            }
            if (txtCustName.Text == "")
            {
                MessageBox.Show("يجب ادخال اسم العميل", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCustName.Select();
                return;
            }
            if (cmbDeviceType.SelectedIndex == -1)
            {
                MessageBox.Show("يجب اختيار نوع الجهاز", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbDeviceType.Select(); cmbDeviceType.DroppedDown = true;
                return;
            }
            if (txtModel.Text == "")
            {
                MessageBox.Show("يجب ادخال موديل الجهاز", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtModel.Select();
                return;
            }
            // Cost and, further down, deposit are parsed as whole numbers.
            int cost = int.Parse(txtCost.Text);
            if (cost < 0)
            {
                MessageBox.Show("يجب ادخال التكلفة المبدئية", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCost.Select();
                return;
            }
            if (txtProblem.Text == "")
            {
                MessageBox.Show("يجب ادخال المشكلة", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtProblem.Select();
                return;
            }
            // An OperationsNo of 0 sets no limit. Otherwise a receipt number above it stops the
            // save before anything is written; with a limit of 500, receipt 501 is refused.
            int code = int.Parse(txtReceiptNo.Text);
            var l = new clsLicense().Load_First();
            if (l.OperationsNo != 0)
            {
                if (code > l.OperationsNo)
                {
                    MessageBox.Show("انتهت صلاحية الترخيص، يرجى التواصل مع الدعم الفني على الرقم 01000000000", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Whether this is an update depends only on whether a receipt with this number is
            // already stored.
            bool update = false;
            var device = new clsDeviceReceipt().LoadByReceiptNo(code);
            if (device != null)
            {
                update = true;
            }
            DateTime receiptDate = dtpReceiptDate.Value;
            // The returned customer id is the one written to the receipt and used for the ledger
            // account below.
            int custId = new clsCustomer().Create_By(txtCustPhone.Text, txtCustName.Text);
            int deviceTypeId = (int)cmbDeviceType.SelectedValue;
            string model = txtModel.Text;
            string serialNo = txtSerialNo.Text;
            string secretNo = txtSecretNo.Text;
            DateTime deliveryDate = dtpDeliveryDate.Value;
            int deposit = int.Parse(txtDeposit.Text);
            //warranty
            DateTime? warranty_date = null;
            // An existing warranty date is passed back into Save so that re-saving does not clear
            // it.
            if (device != null && device.WarrantyDate != null)
            {
                warranty_date = device.WarrantyDate;
            }
            // The returned id keys the accessory links and the journal below.
            int deviceReceiptId = new clsDeviceReceipt().Save(code, receiptDate, custId, deviceTypeId, model, serialNo, secretNo, txtProblem.Text, txtNotes.Text, deliveryDate, 1, null, null, null, warranty_date, null, false);
            //add device receipt accessories
            new clsDeviceReceiptAccessories().DeleteAllBy(deviceReceiptId);
            // The receipt's accessory links were deleted just above, and each grid row with an id
            // is saved again, so the stored set matches the grid.
            if (dgvAccessories.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvAccessories.Rows)
                {
                    if (row.Cells["AccessoriesId"].Value != null)
                    {
                        int accessoriesId = (int)row.Cells["AccessoriesId"].Value;
                        new clsDeviceReceiptAccessories().Save(deviceReceiptId, accessoriesId);
                    }
                }
            }
            // Only a new receipt gets a journal. The customer's account is created first if it is
            // missing, then two balanced pairs are posted, one for cost and one for deposit, each
            // tagged with a word that later lookups use.
            if (!update)
            {
                //Customer account
                int accountId = 0;
                var customer = new clsCustomer().Load_By_Id(custId);
                if (customer.AccountId != null)
                {
                    accountId = (int)customer.AccountId;
                }
                else
                {
                    // A new customer account goes under the account with code 1-2-4. Its number is
                    // the last child's Code plus one, or 1 when there is none, so a last child of
                    // 7 gives 1-2-4-8. The account is named phone - name and linked back to the
                    // customer.
                    var account_parent = new clsAccount().Load_By_AccountCode(1, "1-2-4");
                    int code2 = 1;
                    var last_account = new clsAccount().Load_Last_Before(1, account_parent.AccountId);
                    if (last_account != null)
                    {
                        code2 = last_account.Code + 1;
                    }
                    accountId = new clsAccount().Create_By(1, account_parent.AccountId, account_parent.AccountCode + "-" + code2.ToString(), code2, customer.CustPhone + " - " + customer.CustName, 4, account_parent.NatureAccount, account_parent.PlaceDeportation, dtpReceiptDate.Value);
                    new clsCustomer().EditAccountId(custId, accountId);
                }
                //Create New Journal For Receipt
                int journalId = new clsJournal().Create_By(1, receiptDate, "إيصال استلام رقم " + code.ToString(), deviceReceiptId);
                //1- debit : customer account->cost->+
                //2- debit : customer account->deposit->-

                //1- debit : customer account->cost->+
                new clsJournalDebit().Create_By(1, journalId, accountId, cost, dtpReceiptDate.Value, "تكلفة");
                //1- credit : account(code=5-1)->cost->+
                var acc = new clsAccount().Load_By_AccountCode(1, "5-1");
                // Cost pair: the customer account is debited and the account with code 5-1
                // credited for the same amount, both tagged with the cost word that LoadByWord and
                // EditValueByWord search for.
                new clsJournalCredit().Create_By(1, journalId, acc.AccountId, cost, dtpReceiptDate.Value, "تكلفة");

                //2- debit : account(code=1-2-1-1)->deposit->+
                var acc_deposit = new clsAccount().Load_By_AccountCode(1, "1-2-1-1");
                // Deposit pair: the account with code 1-2-1-1 is debited and the customer
                // credited. It is posted even when the deposit is 0, so later edits find the
                // lines.
                new clsJournalDebit().Create_By(1, journalId, acc_deposit.AccountId, deposit, dtpReceiptDate.Value, "عربون");
                //2- credit : customer account->deposit->-
                new clsJournalCredit().Create_By(1, journalId, accountId, deposit, dtpReceiptDate.Value, "عربون");

                // Storing the journal id on the receipt is what lets LoadReceipt, the warranty
                // print and later saves find these lines.
                new clsDeviceReceipt().EditJournalId(deviceReceiptId, journalId);
            }
            else
            {
                // For an existing receipt, the tagged lines are updated in place with the new
                // amounts. The cost lines are edited directly, while deposit lines are created
                // when EditValueByWord returns false, using the same accounts as a new receipt.
                var device_receipt = new clsDeviceReceipt().LoadById(deviceReceiptId);
                if (device_receipt.JournalId != null)
                {
                    new clsJournalDebit().EditValueByWord((int)device_receipt.JournalId, "تكلفة", cost);
                    new clsJournalCredit().EditValueByWord((int)device_receipt.JournalId, "تكلفة", cost);

                    bool ok = new clsJournalDebit().EditValueByWord((int)device_receipt.JournalId, "عربون", deposit);
                    if (!ok)
                    {
                        var acc_deposit = new clsAccount().Load_By_AccountCode(1, "1-2-1-1");
                        new clsJournalDebit().Create_By(1, (int)device_receipt.JournalId, acc_deposit.AccountId, deposit, dtpReceiptDate.Value, "عربون");
                    }
                    ok = new clsJournalCredit().EditValueByWord((int)device_receipt.JournalId, "عربون", deposit);
                    if (!ok)
                    {
                        // The credit goes to the ledger account linked on the receipt's customer
                        // record.
                        new clsJournalCredit().Create_By(1, (int)device_receipt.JournalId, new clsCustomer().Load_By_Id(device_receipt.CustId).AccountId.Value, deposit, dtpReceiptDate.Value, "عربون");
                    }
                }

            }
            // Printing runs before form_load, so the layouts draw the values just saved.
            // Exceptions from any print are caught and ignored, and the success message still
            // appears.
            if (chkPrint.Checked)
            {
                try
                {
                    printDocument.Print();
                }
                catch { }
            }
            if (chkPrintST.Checked)
            {
                try
                {
                    // Only the label goes through a dialog, where the user can change the printer
                    // or cancel; the other two print directly.
                    var pd = new PrintDialog();
                    pd.Document = printSTDocument;
                    if (pd.ShowDialog() == DialogResult.OK) { printSTDocument.Print(); }
                }
                catch { }
            }
            if (chkPrintWarranty.Checked)
            {
                try
                {
                    printWarrantyDocument.Print();
                }
                catch { }
            }
            MessageBox.Show("تم حفظ الإيصال بنجاح", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Resets the form for the next receipt; when deviceReceiptId is non-zero, form_load
            // reopens that receipt instead.
            form_load();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            form_load();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attached to most inputs, so Enter acts like Tab and moves focus to the next control,
        /// firing that control's Leave handling.
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// An emptied deposit box goes back to "0" so btnSave can parse it.
        /// </summary>
        private void txtDeposit_TextChanged(object sender, EventArgs e)
        {
            if (txtDeposit.Text == "")
            {
                txtDeposit.Text = "0";
                txtDeposit.SelectAll();
            }
        }

        /// <summary>
        /// Reprints with the current check boxes and field values without saving. The button is
        /// visible only when an opened receipt already has a journal.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (chkPrint.Checked)
            {
                try
                {
                    printDocument.Print();
                }
                catch { }
            }
            if (chkPrintST.Checked)
            {
                try
                {
                    var pd = new PrintDialog();
                    pd.Document = printSTDocument;
                    if (pd.ShowDialog() == DialogResult.OK) { printSTDocument.Print(); }
                }
                catch { }
            }
            if (chkPrintWarranty.Checked)
            {
                try
                {
                    printWarrantyDocument.Print();
                }
                catch { }
            }
            MessageBox.Show("تم طباعة الإيصال بنجاح", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
