/*
 * Builds and opens an overview report from the option string held in
 * ReportOptions. The string is read by field number: report type, owner ID, display mode, view
 * criteria, object type, object ID, view type, start date and end date. ReportView runs three
 * builders in order. ReportBuildDataSet runs one CubeDealItemUserManager query and copies its rows
 * into the RData table of the typed data set. ReportBuildTitle and ReportBuildTemplate derive the
 * title and the template resource from the same options. The results are left in fields that
 * ReportView passes to frmReportViewer.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;
using PRIVEDEX.Analysis.Reports.Schemas;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Generic;

#endregion
namespace PRIVEDEX.Analysis.Reports.Generators {
	/// <summary>
	/// A UserControl with no child controls of its own; it holds report settings and the typed data
	/// set, and is driven through ReportOptions and ReportView.
	/// </summary>
	public class genOverview : UserControl {
		/// <summary>
		/// Must be set before any Build method or ReportView runs, because every builder parses it
		/// again on its own.
		/// </summary>
		private string _ReportOptions;
		/// <summary>
		/// Passed unchanged to the viewer as CTLViewerParentMDIForm.
		/// </summary>
		private Form _ReportViewerMDIparent;
		private string _ReportTemplate;
		private string _ReportTitle;
		/// <summary>
		/// Created once in InitializeComponent and kept for the control's lifetime; each
		/// ReportBuildDataSet call appends rows to its RData table.
		/// </summary>
		private xsd_OverviewReport _ReportDataSet;
		private Container components = null;
		/// <summary>
		/// The fully qualified name of this class, handed to the viewer as CTLReportGenerator; it
		/// has no setter.
		/// </summary>
		private string _ReportGenerator = @"PRIVEDEX.Analysis.Reports.Generators.genOverview";
		public genOverview() {
			this.InitializeComponent();
		}

		/// <summary>
		/// components is never assigned in this class, so only the base disposal does any work
		/// here.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this._ReportDataSet = new xsd_OverviewReport();
			((ISupportInitialize) this._ReportDataSet).BeginInit();
			this._ReportDataSet.DataSetName = "RProductOverviewSet";
			this._ReportDataSet.Locale = new System.Globalization.CultureInfo("it-IT");
			this.Name = "genOverview";
			((ISupportInitialize) (this._ReportDataSet)).EndInit();
		}
		#endregion
		public Form ReportViewerMDIparent {
			get { return _ReportViewerMDIparent; }
			set { _ReportViewerMDIparent = value; }
		}

		public string ReportOptions {
			get { return _ReportOptions; }
			set { _ReportOptions = value; }
		}

		public string ReportGenerator {
			get { return _ReportGenerator; }
		}

		/// <summary>
		/// Returns the typed data set as a plain DataSet; after ReportBuildDataSet has run, its
		/// RData table holds the report rows.
		/// </summary>
		public DataSet ReportDataSet {
			get { return _ReportDataSet; }
		}

		public string ReportTitle {
			get { return _ReportTitle; }
			set { _ReportTitle = value; }
		}

		public string ReportTemplate {
			get { return _ReportTemplate; }
			set { _ReportTemplate = value; }
		}

		/// <summary>
		/// The three builders must all finish before their fields are copied to the viewer. Any
		/// conversion or lookup failure in them throws before the viewer is created.
		/// </summary>
		public void ReportView() {
			this.ReportBuildDataSet();
			this.ReportBuildTitle();
			this.ReportBuildTemplate();
			frmReportViewer oFRV = new frmReportViewer();
			oFRV.CTLViewerParentMDIForm = this.ReportViewerMDIparent;
			oFRV.CTLReportTitle = this.ReportTitle;
			oFRV.CTLReportTemplate = this.ReportTemplate;
			oFRV.CTLReportDataSet = this.ReportDataSet;
			oFRV.CTLReportGenerator = this.ReportGenerator;
			oFRV.CTLViewReport();
		}

		public void ReportPrint() {
		}

		/// <summary>
		/// Chooses one query from report type (field 1), object type (field 5) and display mode
		/// (field 3), then copies each returned row into RData. DateStart and DateEnd go through
		/// Convert.ToDateTime, which uses the current culture, so a string that does not parse
		/// throws FormatException.
		/// </summary>
		public void ReportBuildDataSet() {
			string ReportType = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 1, Constants.FIELDDELIMITDEFAULT);
			string ReportTypeID = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 2, Constants.FIELDDELIMITDEFAULT);
			string DisplayBy = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 3, Constants.FIELDDELIMITDEFAULT);
			string ViewCriteria = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 4, Constants.FIELDDELIMITDEFAULT);
			string ObjectType = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 5, Constants.FIELDDELIMITDEFAULT);
			string ObjectID = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 6, Constants.FIELDDELIMITDEFAULT);
			PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 7, Constants.FIELDDELIMITDEFAULT);
			string DateStart = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 8, Constants.FIELDDELIMITDEFAULT);
			string DateEnd = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 9, Constants.FIELDDELIMITDEFAULT);
			DataTable oDT = new DataTable();
			// The flags are derived from the options. DisplayBy WEIGHTED gives WeightedYN true and any
			// other value gives false. ViewCriteria SALES gives SalesYN true. For example,
			// DisplayBy FORECAST with ViewCriteria SALES calls a Forecast query with SalesYN true and
			// WeightedYN false.
			bool WeightedYN = false;
			bool SalesYN = false;
			if (DisplayBy == Constants.WEIGHTED) {
				WeightedYN = true;
			} else {
				WeightedYN = false;
			}
			if (ViewCriteria == Constants.SALES) {
				SalesYN = true;
			} else {
				SalesYN = false;
			}
			// Each branch only assigns oDT and never returns early. A combination that matches no
			// branch leaves the empty DataTable created above, so no rows are added. Within each
			// object type, DisplayBy ACTUAL selects the Actual query and every other value selects
			// the Forecast query.
			if (ReportType == Constants.TOTAL) {
				if (ObjectType == Constants.PRODUCT) {
					if (DisplayBy == Constants.ACTUAL) {
						// Report type TOTAL never reads ReportTypeID. ObjectID is converted only
						// for the group object types PRODUCTGROUP and COMPANYGROUP, so for PRODUCT and COMPANY field 6 may
						// be blank.
						oDT = CubeDealItemUserManager.MGRGetMonthProductValueActualTable(Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN);
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthProductValueForecastTable(Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN);
					}
				}
				if (ObjectType == Constants.COMPANY) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyValueActualTable(Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN);
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyValueForecastTable(Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN);
					}
				}
				if (ObjectType == Constants.PRODUCTGROUP) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthProductGroupValueActualTable(Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, Convert.ToInt32(ObjectID));
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthProductGroupValueForecastTable(Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN, Convert.ToInt32(ObjectID));
					}
				}
				if (ObjectType == Constants.COMPANYGROUP) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueActualTable(Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, Convert.ToInt32(ObjectID));
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueForecastTable(Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN, Convert.ToInt32(ObjectID));
					}
				}
			}
			// Report type COMPANY handles only the object types PRODUCT and PRODUCTGROUP. With COMPANY or COMPANYGROUP no
			// query runs and the table stays empty.
			if (ReportType == Constants.COMPANY) {
				if (ObjectType == Constants.PRODUCT) {
					if (DisplayBy == Constants.ACTUAL) {
						// ReportTypeID must hold an integer here. A non-numeric string throws
						// FormatException before the query runs.
						oDT = CubeDealItemUserManager.MGRGetMonthProductValueActualTable_Company(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN);
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthProductValueForecastTable_Company(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN);
					}
				}
				if (ObjectType == Constants.PRODUCTGROUP) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthProductGroupValueActualTable_Company(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, Convert.ToInt32(ObjectID));
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthProductGroupValueForecastTable_Company(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN, Convert.ToInt32(ObjectID));
					}
				}
			}
			// Report type PRODUCT handles only the object types COMPANY and COMPANYGROUP. With PRODUCT or PRODUCTGROUP no
			// query runs.
			if (ReportType == Constants.PRODUCT) {
				if (ObjectType == Constants.COMPANY) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyValueActualTable_Product(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN);
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyValueForecastTable_Product(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN);
					}
				}
				if (ObjectType == Constants.COMPANYGROUP) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueActualTable_Product(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, Convert.ToInt32(ObjectID));
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueForecastTable_Product(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN, Convert.ToInt32(ObjectID));
					}
				}
			}
			// The two group report types, COMPANYGROUP and PRODUCTGROUP, cover all four object types. In both,
			// ReportTypeID is passed as the group member's ID.
			if (ReportType == Constants.COMPANYGROUP) {
				if (ObjectType == Constants.PRODUCT) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthProductValueActualTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN);
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthProductValueForecastTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN);
					}
				}
				if (ObjectType == Constants.COMPANY) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyValueActualTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN);
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyValueForecastTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN);
					}
				}
				if (ObjectType == Constants.PRODUCTGROUP) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthProductGroupValueActualTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, Convert.ToInt32(ObjectID));
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthProductGroupValueForecastTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN, Convert.ToInt32(ObjectID));
					}
				}
				if (ObjectType == Constants.COMPANYGROUP) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueActualTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, Convert.ToInt32(ObjectID));
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueForecastTable_CompanyGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN, Convert.ToInt32(ObjectID));
					}
				}
			}
			if (ReportType == Constants.PRODUCTGROUP) {
				if (ObjectType == Constants.PRODUCT) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthProductValueActualTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN);
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthProductValueForecastTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN);
					}
				}
				if (ObjectType == Constants.COMPANY) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyValueActualTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN);
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyValueForecastTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN);
					}
				}
				if (ObjectType == Constants.COMPANYGROUP) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueActualTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, Convert.ToInt32(ObjectID));
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthCompanyGroupValueForecastTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN, Convert.ToInt32(ObjectID));
					}
				}
				if (ObjectType == Constants.PRODUCTGROUP) {
					if (DisplayBy == Constants.ACTUAL) {
						oDT = CubeDealItemUserManager.MGRGetMonthProductGroupValueActualTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, Convert.ToInt32(ObjectID));
					} else {
						oDT = CubeDealItemUserManager.MGRGetMonthProductGroupValueForecastTable_ProductGroupMember(Convert.ToInt32(ReportTypeID), Convert.ToDateTime(DateStart), Convert.ToDateTime(DateEnd), SalesYN, WeightedYN, Convert.ToInt32(ObjectID));
					}
				}
			}
			// Rows are appended, never replaced. Every query result is expected to have the
			// DateFrom, DateTo and Value columns, and a missing column throws ArgumentException.
			foreach (DataRow oDR in oDT.Rows) {
				DataRow oRD = _ReportDataSet.Tables[@"RData"].NewRow();
				// FromX gets only two values. ACTUAL gives "M", while both FORECAST and WEIGHTED give "C", so
				// the report cannot tell Total Forecast from Forecast by this column.
				if (DisplayBy == Constants.ACTUAL) {
					oRD[@"FromX"] = @"M";
				} else {
					oRD[@"FromX"] = @"C";
				}
				oRD[@"DateFromC"] = Convert.ToDateTime(oDR[@"CalendarDate"]);
				oRD[@"DateToC"] = oDR[@"CubeItemText"];
				oRD[@"ValueC"] = Convert.ToDouble(oDR[@"CubeItemValue"]);
				_ReportDataSet.Tables[@"RData"].Rows.Add(oRD);
			}
		}

		/// <summary>
		/// Builds the title as a sequence of appended parts: the owner's name, the display mode,
		/// the view criteria, the object type or group name, a subset marker, and the raw date
		/// strings.
		/// </summary>
		public void ReportBuildTitle() {
			string ReportType = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 1, Constants.FIELDDELIMITDEFAULT);
			string ReportTypeID = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 2, Constants.FIELDDELIMITDEFAULT);
			string DisplayBy = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 3, Constants.FIELDDELIMITDEFAULT);
			string ViewCriteria = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 4, Constants.FIELDDELIMITDEFAULT);
			string ObjectType = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 5, Constants.FIELDDELIMITDEFAULT);
			string ObjectID = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 6, Constants.FIELDDELIMITDEFAULT);
			string ViewType = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 7, Constants.FIELDDELIMITDEFAULT);
			string DateStart = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 8, Constants.FIELDDELIMITDEFAULT);
			string DateEnd = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 9, Constants.FIELDDELIMITDEFAULT);
			// Reset first, so calling this again does not stack a second title onto the first.
			_ReportTitle = @"";
			if (ReportType == Constants.PRODUCT) {
				// The owner is looked up by the ID in field 2, matched to the report type. Report
				// type TOTAL adds no name, so the title then starts with the display-mode label.
				ProductEntity oPE = ProductManager.MGRGetEntity(Convert.ToInt32(ReportTypeID));
				_ReportTitle = _ReportTitle + oPE.Name + @" - ";
			}
			if (ReportType == Constants.COMPANY) {
				CompanyEntity oCE = CompanyManager.MGRGetEntity(Convert.ToInt32(ReportTypeID));
				_ReportTitle = _ReportTitle + oCE.Display + @" - ";
			}
			if (ReportType == Constants.PRODUCTGROUP) {
				ProductGroupMemberEntity oPGME = ProductGroupMemberManager.MGRGetEntity(Convert.ToInt32(ReportTypeID));
				_ReportTitle = _ReportTitle + oPGME.Name + @" - ";
			}
			if (ReportType == Constants.COMPANYGROUP) {
				CompanyGroupMemberEntity oCGME = CompanyGroupMemberManager.MGRGetEntity(Convert.ToInt32(ReportTypeID));
				_ReportTitle = _ReportTitle + oCGME.Name + @" - ";
			}
			// The three DisplayBy values have distinct labels. Any other value adds none, although
			// ReportBuildDataSet would still run a Forecast query for it.
			if (DisplayBy == Constants.ACTUAL) {
				_ReportTitle = _ReportTitle + @" (Actuals)";
			}
			if (DisplayBy == Constants.FORECAST) {
				_ReportTitle = _ReportTitle + @" (Total Forecast)";
			}
			if (DisplayBy == Constants.WEIGHTED) {
				_ReportTitle = _ReportTitle + @" (Forecast)";
			}
			// Any value other than SALES is labelled Margin, matching SalesYN being false in
			// ReportBuildDataSet.
			if (ViewCriteria == Constants.SALES) {
				_ReportTitle = _ReportTitle + @" (Value)";
			} else {
				_ReportTitle = _ReportTitle + @" (Margin)";
			}
			if (ObjectType == Constants.PRODUCT) {
				_ReportTitle = _ReportTitle + @" (Products)";
			}
			if (ObjectType == Constants.COMPANY) {
				_ReportTitle = _ReportTitle + @" (Customers)";
			}
			// The group name opens a parenthesis. Only a ViewType of SUMMARY closes it, with "
			// subset)".
			if (ObjectType == Constants.PRODUCTGROUP) {
				ProductGroupEntity oPGE = ProductGroupManager.MGRGetEntity(Convert.ToInt32(ObjectID));
				_ReportTitle = _ReportTitle + @" (" + oPGE.Name;
			}
			if (ObjectType == Constants.COMPANYGROUP) {
				CompanyGroupEntity oCGE = CompanyGroupManager.MGRGetEntity(Convert.ToInt32(ObjectID));
				_ReportTitle = _ReportTitle + @" (" + oCGE.Name;
			}
			if (ViewType == Constants.SUMMARY) {
				_ReportTitle = _ReportTitle + @" subset)";
			}
			// The dates are appended exactly as typed in the options, with no reformatting. For
			// example, report type COMPANY with display name "X", DisplayBy WEIGHTED, ViewCriteria SALES,
			// ObjectType COMPANYGROUP for group "G", ViewType SUMMARY and dates "a" and "b" gives "X -
			// (Forecast) (Value) (G subset) a - b", with a double space after the dash.
			_ReportTitle = _ReportTitle + @" " + DateStart + @" - " + DateEnd;
		}

		/// <summary>
		/// Reads field 7, the same field ReportBuildTitle reads as ViewType, despite the local
		/// name. Only the value SUMMARY selects the subset template; any other value,
		/// including an empty one, selects the full overview template.
		/// </summary>
		public void ReportBuildTemplate() {
			string ViewCriteria = PRIVEDEXFunction.GetDelimitedField(this.ReportOptions, 7, Constants.FIELDDELIMITDEFAULT);
			if (ViewCriteria == Constants.SUMMARY) {
				_ReportTemplate = @"rpt_OverviewTop5";
			} else {
				_ReportTemplate = @"rpt_OverviewDetailed";
			}
		}
	}
}
