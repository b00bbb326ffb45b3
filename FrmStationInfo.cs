/*
 * Edits one station in a dialog. The constructor fills the category, language and country lists
 * from DALRadioAttributes, then copies the given ModelRadioInfo into the controls. On OK, the name
 * and URL are checked, the control values are written back into that same object, and it is either
 * added or updated through DALRadios, chosen by whether its Id is empty. The caller reads the
 * saved object through GetRadioInfo after the dialog returns DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace talviRa
{
    /// <summary>
    /// 电台的增加・编辑对话框。确定时通过DALRadios保存电台。
    /// </summary>
    public partial class FrmStationInfo : Form
    {
        /// <summary>
        /// 编辑中的电台（新电台的Id为空，保存时分配）
        /// </summary>
        private ModelRadioInfo _radioInfo;

        /// <summary>
        /// 增加新电台
        /// </summary>
        /// <param name="radioListId">新电台要加入的列表（由调用方加入）</param>
        public FrmStationInfo(string radioListId)
            : this(new ModelRadioInfo())
        {
        }

        /// <summary>
        /// 编辑电台
        /// </summary>
        /// <param name="radioInfo">电台信息</param>
        public FrmStationInfo(ModelRadioInfo radioInfo)
        {
            // Must run first: it creates the combo boxes and text boxes that the following lines
            // fill.
            InitializeComponent();

            this.cmbCatalog.DataSource = DALRadioAttributes.SelectCategories();
            this.cmbLanguage.DataSource = DALRadioAttributes.SelectLanguages();
            this.cmbCountry.DataSource = DALRadioAttributes.SelectCountries();

            _radioInfo = radioInfo;
            this.txtName.Text = radioInfo.Name;
            this.txtUrl.Text = radioInfo.Url;
            this.cmbCatalog.Text = radioInfo.Catalog;
            this.cmbLanguage.Text = radioInfo.Language;
            // Country is set before province. If this text selects a list item and the change
            // handler is wired, cmbCountry_SelectedIndexChanged loads the province list before the
            // province text is assigned.
            this.cmbCountry.Text = radioInfo.Country;
            this.cmbProvince.Text = radioInfo.Province;
            this.txtCity.Text = radioInfo.City;
            this.txtFrequency.Text = radioInfo.Frequency;
            this.txtStreamrate.Text = radioInfo.Streamrate;
            this.txtHomepage.Text = radioInfo.Homepage;
        }

        /// <summary>
        /// 取得保存后的电台信息
        /// </summary>
        public ModelRadioInfo GetRadioInfo()
        {
            return _radioInfo;
        }

        private void cmbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The province list depends only on the country text, so changing country replaces the
            // available provinces.
            this.cmbProvince.DataSource = DALRadioAttributes.SelectProvinces(this.cmbCountry.Text);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty. For example, a name of "  " trims to length
            // 0, shows the warning, and leaves the dialog open with DialogResult unchanged.
            if (this.txtName.Text.Trim().Length == 0 || this.txtUrl.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入电台名称和地址。", "电台信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only Name and Url are trimmed; the other fields are stored exactly as typed. Fields
            // the dialog does not show keep their earlier values.
            _radioInfo.Name = this.txtName.Text.Trim();
            _radioInfo.Url = this.txtUrl.Text.Trim();
            _radioInfo.Catalog = this.cmbCatalog.Text;
            _radioInfo.Language = this.cmbLanguage.Text;
            _radioInfo.Country = this.cmbCountry.Text;
            _radioInfo.Province = this.cmbProvince.Text;
            _radioInfo.City = this.txtCity.Text;
            _radioInfo.Frequency = this.txtFrequency.Text;
            _radioInfo.Streamrate = this.txtStreamrate.Text;
            _radioInfo.Homepage = this.txtHomepage.Text;

            // The "" Id comes from the ModelRadioInfo constructor and selects adding; any other Id
            // updates the stored record with that Id.
            if (_radioInfo.Id.Equals(""))
            {
                DALRadios.AddRadioInfo(_radioInfo);
            }
            else
            {
                DALRadios.UpdateRadioInfoById(_radioInfo);
            }

            // The OK result is set only after a successful save, so a caller that checks it never
            // sees OK for unsaved input.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
