/*
 * A cascading filter bar for finding people: province, city, area, school, grade and class
 * drop-downs, plus a name box. Each selection starts a background load of the next level through a
 * delegate's BeginInvoke, and the completion callback hops back to the UI thread before binding.
 * The delegate instance is kept in a field, so a result that arrives after a newer request has
 * been started is dropped. Callers must run InitData first to fill the province list, then read
 * the selected codes through the public properties once btnOk is clicked. The searchtype setter
 * switches the layout between showing and hiding the grade and class filters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Component.ComboBoxEx;
using BriviBex.Model;
using BriviBex.AppClassCode;
using Bll;
using Configtion;
using Common;
using Models;
using BriviBex.RosterUI;

namespace BriviBex.RosterUI
{
    public partial class UC_Find : UserControl
    {
        /// <summary>
        /// Starts as ForParents, and the setter returns early on an equal value, so the designer's
        /// layout stays in place until searchtype is set to another value.
        /// </summary>
        private SearchType _searchtype = SearchType.ForParents;
        public SearchType searchtype
        {
            get { return _searchtype; }
            set {
                if (_searchtype == value)
                    return;
                // ForParents shows grade and class and moves the name label and box to the right
                // of the class filter.
                if (value == SearchType.ForParents)
                {
                    lblStuName.Location = new System.Drawing.Point(378, 37);
                    txtStuName.Location = new System.Drawing.Point(419, 35);
                    lblGrade.Visible = true;
                    ddlGrade.Visible = true;
                    lblClass.Visible = true;
                    ddlClass.Visible = true;
                }
                else
                {
                    // Other search types hide grade and class and move the name field left into
                    // the gap they leave in the second row.
                    lblStuName.Location = new System.Drawing.Point(45, 40);
                    txtStuName.Location = new System.Drawing.Point(89, 35);
                    lblGrade.Visible = false;
                    ddlGrade.Visible = false;
                    lblClass.Visible = false;
                    ddlClass.Visible = false;
                }
                _searchtype = value;
            }
        }

        /// <summary>
        /// An item whose Value is "-1" counts as no choice, the same as having no selection, and
        /// both give an empty string.
        /// </summary>
        public string citycode
        {
            get
            {
                if (ddlCity.SelectedItem != null && ((ComboBoxItem)ddlCity.SelectedItem).Value.ToString() != "-1")
                    return ((ComboBoxItem)ddlCity.SelectedItem).Value.ToString();
                else
                    return string.Empty;
            }
        }

        public string areacode
        {
            get
            {
                if (ddlArea.SelectedItem != null && ((ComboBoxItem)ddlArea.SelectedItem).Value.ToString() != "-1")
                    return ((ComboBoxItem)ddlArea.SelectedItem).Value.ToString();
                else
                    return string.Empty;
            }
        }

        public string schoolcode
        {
            get
            {
                if (ddlSchool.SelectedItem != null && ((ComboBoxItem)ddlSchool.SelectedItem).Value.ToString() != "-1")
                    return ((ComboBoxItem)ddlSchool.SelectedItem).Value.ToString();
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Converts the selected Value with Convert.ToInt32, so a grade value of "3" gives 3; with
        /// no real choice it gives null.
        /// </summary>
        public int? gradecode
        {
            get
            {
                if (ddlGrade.SelectedItem != null && ((ComboBoxItem)ddlGrade.SelectedItem).Value.ToString() != "-1")
                    return Convert.ToInt32(((ComboBoxItem)ddlGrade.SelectedItem).Value);
                else
                    return null;
            }
        }

        /// <summary>
        /// Gives null rather than the empty string that citycode, areacode and schoolcode give when
        /// nothing is chosen.
        /// </summary>
        public string classcode
        {
            get
            {
                if (ddlClass.SelectedItem != null && ((ComboBoxItem)ddlClass.SelectedItem).Value.ToString() != "-1")
                    return ((ComboBoxItem)ddlClass.SelectedItem).Value.ToString();
                else
                    return null;
            }
        }

        public string stuorteaname
        {
            get { return txtStuName.Text.Trim(); }
        }

        public UC_Find()
        {
            InitializeComponent();

            // Replaces the button image loaded from resources with the current skin's child-button
            // image.
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
        }

        public void InitData()
        {
            // Level 1 with no parent code loads the top of the region tree, and the province list
            // is bound by CityName and Mark.
            List<AreaCodeModel> datalist = Bll.Chat.GetAreaData(1, null);
            FormBase.BindDorpDownList(ddlP, datalist, "CityName", "Mark");
        }
        private void ddlP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 starts no load. Choosing it also leaves the city list and the levels below
            // it as they were.
            if (ddlP.SelectedIndex > 0)
            {
                // The new delegate is stored before it starts and is passed as AsyncState, so the
                // completion can both end the call and tell whether it is still the latest
                // request.
                cityHandel = new GetGetCitysHandler(GetCitys);
                cityHandel.BeginInvoke(((ComboBoxItem)ddlP.SelectedItem).Value.ToString(), new AsyncCallback(GetCitysCompleted), cityHandel);
            }
        }
        private delegate List<AreaCodeModel> GetGetCitysHandler(string pcode);
        private GetGetCitysHandler cityHandel = null;
        /// <summary>
        /// Runs on a thread-pool thread, and asks for level 2 data under the chosen province code.
        /// </summary>
        private List<AreaCodeModel> GetCitys(string pcode)
        {
            List<AreaCodeModel> datalist = Bll.Chat.GetAreaData(2, pcode);
            return datalist;

        }
        private void GetCitysCompleted(IAsyncResult asyncResault)
        {
            // The callback arrives on a worker thread, so it re-posts itself with the same
            // IAsyncResult to the UI thread before touching any control.
            if (this.InvokeRequired)//等待异步   
            {
                this.BeginInvoke(new AsyncCallback(GetCitysCompleted), asyncResault);
            }
            else
            {
                if (asyncResault != null)
                {
                    // EndInvoke runs before the staleness check, so every started call is ended,
                    // and an exception thrown by the data call surfaces here on the UI thread.
                    List<AreaCodeModel> datalist = (asyncResault.AsyncState as GetGetCitysHandler).EndInvoke(asyncResault);
                    // Example: the user picks province A and then B before A's cities return.
                    // cityHandel now holds B's delegate, so A's result is discarded and only B's
                    // cities are bound.
                    if (!object.ReferenceEquals(asyncResault.AsyncState, cityHandel))
                        return;
                    FormBase.BindDorpDownList(ddlCity, datalist, "CityName", "Mark");
                }
            }
        }


        /// <summary>
        /// A new city makes the grade and class choices invalid, so both are cleared and disabled,
        /// while the area list waits for the new load.
        /// </summary>
        private void ddlCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlCity.SelectedIndex > 0)
            {
                areaHandel = new GetGetAreasHandler(GetAreas);
                areaHandel.BeginInvoke(((ComboBoxItem)ddlCity.SelectedItem).Value.ToString(), new AsyncCallback(GetAreasCompleted), areaHandel);
            }
            ddlGrade.Text = string.Empty;
            ddlGrade.Enabled = false;
            ddlClass.Text = string.Empty;
            ddlClass.Enabled = false;
        }
        private delegate List<AreaCodeModel> GetGetAreasHandler(string pcode);
        private GetGetAreasHandler areaHandel = null;
        private List<AreaCodeModel> GetAreas(string pcode)
        {
            // Level 3 is the area level under the given city code.
            List<AreaCodeModel> datalist = Bll.Chat.GetAreaData(3, pcode);
            return datalist;

        }
        private void GetAreasCompleted(IAsyncResult asyncResault)
        {
            if (this.InvokeRequired)//等待异步   
            {
                this.BeginInvoke(new AsyncCallback(GetAreasCompleted), asyncResault);
            }
            else
            {
                if (asyncResault != null)
                {
                    List<AreaCodeModel> datalist = (asyncResault.AsyncState as GetGetAreasHandler).EndInvoke(asyncResault);
                    if (!object.ReferenceEquals(asyncResault.AsyncState, areaHandel))
                        return;
                    FormBase.BindDorpDownList(ddlArea, datalist, "CityName", "Mark");
                }
            }
        }


        /// <summary>
        /// Follows the same pattern as the city step, but one level down: it loads schools for the
        /// area and clears grade and class.
        /// </summary>
        private void ddlArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlArea.SelectedIndex > 0)
            {
                schoolHandel = new GetGetSchoolHandler(GetSchools);
                schoolHandel.BeginInvoke(((ComboBoxItem)ddlArea.SelectedItem).Value.ToString(), new AsyncCallback(GetGetSchoolsCompleted), schoolHandel);
            }
            ddlGrade.Text = string.Empty;
            ddlGrade.Enabled = false;
            ddlClass.Text = string.Empty;
            ddlClass.Enabled = false;
        }
        private delegate List<SchoolSimpleModel> GetGetSchoolHandler(string pcode);
        private GetGetSchoolHandler schoolHandel = null;
        private List<SchoolSimpleModel> GetSchools(string pcode)
        {
            List<SchoolSimpleModel> datalist = Bll.Chat.GetSchoolByAreaCode(pcode);
            return datalist;

        }
        private void GetGetSchoolsCompleted(IAsyncResult asyncResault)
        {
            if (this.InvokeRequired)//等待异步   
            {
                this.BeginInvoke(new AsyncCallback(GetGetSchoolsCompleted), asyncResault);
            }
            else
            {
                if (asyncResault != null)
                {
                    List<SchoolSimpleModel> datalist = (asyncResault.AsyncState as GetGetSchoolHandler).EndInvoke(asyncResault);
                    if (!object.ReferenceEquals(asyncResault.AsyncState, schoolHandel))
                        return;
                    FormBase.BindDorpDownList(ddlSchool, datalist, "CityName", "Mark");
                    // ddlSchool starts disabled in the designer and becomes usable only after the
                    // first school list has been bound.
                    ddlSchool.Enabled = true;
                }
            }
        }


        /// <summary>
        /// Grade is reloaded for the new school, and class is only cleared, because classes come
        /// from the grade data and not from a separate request.
        /// </summary>
        private void ddlSchool_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlSchool.SelectedIndex > 0)
            {
                schoolGradeHandel = new GetGetSchoolGradeHandler(GetSchoolGrades);
                schoolGradeHandel.BeginInvoke(((ComboBoxItem)ddlSchool.SelectedItem).Value.ToString(), new AsyncCallback(GetGetSchoolGradesCompleted), schoolGradeHandel);
            }
            ddlClass.Text = string.Empty;
            ddlClass.Enabled = false;
        }
        private delegate List<SchoolGradeClassModel> GetGetSchoolGradeHandler(string pcode);
        private GetGetSchoolGradeHandler schoolGradeHandel = null;

        /// <summary>
        /// Grades together with their class lists for the current school. They are kept so that a
        /// grade change can fill ddlClass without another request.
        /// </summary>
        private List<SchoolGradeClassModel> schoolGradeModelList;
        private List<SchoolGradeClassModel> GetSchoolGrades(string pcode)
        {
            var datalist = Bll.Chat.GetSchoolClassData(pcode);
            return datalist;

        }
        private void GetGetSchoolGradesCompleted(IAsyncResult asyncResault)
        {
            if (this.InvokeRequired)//等待异步   
            {
                this.BeginInvoke(new AsyncCallback(GetGetSchoolGradesCompleted), asyncResault);
            }
            else
            {
                if (asyncResault != null)
                {
                    List<SchoolGradeClassModel> gradeList = (asyncResault.AsyncState as GetGetSchoolGradeHandler).EndInvoke(asyncResault);
                    if (!object.ReferenceEquals(asyncResault.AsyncState, schoolGradeHandel))
                        return;
                    // The list is cached before binding, so that ddlGrade_SelectedIndexChanged
                    // reads the classes of this school and not those of a previous one.
                    schoolGradeModelList = gradeList;
                    FormBase.BindDorpDownList(ddlGrade, schoolGradeModelList, "CityName", "Mark");
                    ddlGrade.Enabled = true;
                }
            }
        }

        /// <summary>
        /// This step is synchronous. It matches the selected grade Value against item.grade as
        /// text, for example "3" matches grade 3, and binds that grade's class list. The first
        /// match wins. If nothing matches, ddlClass is left unchanged.
        /// </summary>
        private void ddlGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlGrade.SelectedIndex > 0)
            {
                string pcode = ((ComboBoxItem)ddlGrade.SelectedItem).Value.ToString();
                foreach (var item in schoolGradeModelList)
                {
                    if (item.grade.ToString() == pcode)
                    {
                        FormBase.BindDorpDownList(ddlClass, item.simpleclassinfolist, "CityName", "Mark");
                        ddlClass.Enabled = true;
                        break;
                    }
                }
            }
        }
    }
}
