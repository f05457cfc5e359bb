using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Generic {
	/// <summary>
	/// General functions that do not fall into another class.
	/// </summary>
	public class PRIVEDEXFunction {
		// do not allow this class to create instances of itself
		private PRIVEDEXFunction() {
		}

		/// <summary>
		/// Gets a "delimited" field from a string.
		/// A typical usage is for parsing the result of the EntityField2.ToString() method.
		/// Valid delimiters are "," or "|".
		/// </summary>
		/// <param name="inString"></param>
		/// <param name="inCount"></param>
		/// <param name="inDelimiter"></param>
		/// <returns></returns>
		public static string GetDelimitedField(string inString, int inCount, string inDelimiter) {
			string strCount;
			string strReturn = "";
			int intPosition = (inCount - 1);
			int intCounter = 0;
			int intDelimiterCounter = 0;
			for(intDelimiterCounter=0; intDelimiterCounter <= inString.Length-1; intDelimiterCounter++) {
				strCount = inString.Substring(intDelimiterCounter, 1);
				if(strCount==inDelimiter) {
					intCounter++;
				} else {
					if(intCounter==intPosition) {
						strReturn = strReturn + strCount;
					}
				}
			}
			return strReturn;
		}

		/// <summary>
		/// Gets the count of "delimited" fields from a string.
		/// A typical usage is for parsing the result of the EntityField2.ToString() method.
		/// Valid delimiters are "," or "|".
		/// </summary>
		/// <param name="inString"></param>
		/// <param name="inDelimiter"></param>
		/// <returns></returns>
		public static int GetDelimitedFieldCount(string inString, string inDelimiter)  {
			string strCount;
			int intCounter = 0;
			int intDelimiterCounter = 0;
			for(intDelimiterCounter=0; intDelimiterCounter <= inString.Length-1; intDelimiterCounter++) {
				strCount = inString.Substring(intDelimiterCounter, 1);
				if(strCount==inDelimiter) {
					intCounter++;
				}
			}
			if(inString.Length==0) {
				return 0;
			} else {
				return (intCounter+1);
			}

		}

		/// <summary>
		/// Function for verifying whether the machine is currently connected to the Internet.
		/// </summary>
		/// <returns></returns>
		public static bool IsConnected() {
			int flags = 0;
			return InternetGetConnectedState(out flags, 0);
		}

		[DllImport("wininet.dll")]
		private extern static bool InternetGetConnectedState(
			out int Description,
			int ReservedValue
			);

		/// <summary>
		/// Returns the path that the application was run from.
		/// </summary>
		/// <returns></returns>
		public static string GetApplicationPath() {
			return Application.StartupPath+@"\";
		}

		/// <summary>
		/// Returns the price for a given margin and cost amount.
		/// </summary>
		/// <param name="inCost"></param>
		/// <param name="inMargin"></param>
		/// <returns></returns>
		public static double GetPriceFromMargin(double inCost, double inMargin) {
			if(inMargin >= 1) {
				throw new System.Exception("Could not determine price from an input margin that was greater than or equal to 100%");
			} else if (inMargin < 0) {
				throw new System.Exception("Could not determine price from an input margin that was less than 0%");
			} else if (inCost <= 0) {
				throw new System.Exception("Could not determine price from an input cost that was less than or equal to 0");
			}
			return inCost/(1-inMargin);			
		}

		/// <summary>
		/// Returns the margin for a given cost and price amount.  Does not return a percentage value.
		/// Please note that this function is based upon the assumption that neither the cost nor the
		/// price can be less than zero.  In addition, if the cost is zero but the 
		/// price is not zero, an suspicious value of "1" will result.
		/// </summary>
		/// <param name="inCost"></param>
		/// <param name="inPrice"></param>
		/// <returns></returns>
		public static double GetMarginFromPrice(double inCost, double inPrice) {
			if(inPrice <0) {
				throw new System.Exception("Could not determine margin from an input price that was less than 0");
			} else if(inCost < 0) {
				throw new System.Exception("Could not determine margin from an input cost that was less than 0");
			} else if(inPrice == 0) {
				return 0;
			} else if(inCost == 0) {
				return 1;
			} else if(inPrice < inCost) {
				return 0;
			} else {
				return (inPrice - inCost)/inPrice;
			}
		}

		/// <summary>
		/// Determines if the input data type is of the following types:
		/// DOLLAR, PERCENT, INTEGER, or DECIMAL.
		/// </summary>
		/// <param name="inType"></param>
		/// <returns></returns>
		public static bool IsDecimal(string inType) {
			try {
				Convert.ToDouble(inType);
				return true;
			} catch {
				return false;
			}
		}

		/// <summary>
		/// Determines if the input data type is of the type INTEGER.
		/// </summary>
		/// <param name="inType"></param>
		/// <returns></returns>
		public static bool IsInteger(string inType) {
			try {
				Convert.ToInt32(inType);
				return true;
			} catch {
				return false;
			}
		}

		/// <summary>
		/// Determines if the input data type is of the type DATE.
		/// </summary>
		/// <param name="inType"></param>
		/// <returns></returns>
		public static bool IsDate(string inType) {
			try {
				Convert.ToDateTime(inType);
				return true;
			} catch {
				return false;
			}
		}

		/// <summary>
		/// Returns the week start date for a given input date.  The week is assumed 
		/// to begin on Monday.
		/// </summary>
		/// <param name="inDate"></param>
		/// <returns></returns>
		public static DateTime GetWeekStartFromDate(DateTime inDate) {
			switch(inDate.DayOfWeek) {
				case DayOfWeek.Monday:
					return inDate.Date;
				case DayOfWeek.Tuesday:
					return inDate.AddDays(-1).Date;
				case DayOfWeek.Wednesday:
					return inDate.AddDays(-2).Date;
				case DayOfWeek.Thursday:
					return inDate.AddDays(-3).Date;
				case DayOfWeek.Friday:
					return inDate.AddDays(-4).Date;
				case DayOfWeek.Saturday:
					return inDate.AddDays(-5).Date;
				case DayOfWeek.Sunday:
					return inDate.AddDays(-6).Date;
				default:
					return inDate.Date;
			}
		}

		/// <summary>
		/// Returns the starting date of the week following the date input.
		/// </summary>
		/// <param name="inDate"></param>
		/// <returns></returns>
		public static DateTime GetWeekEndFromDate(DateTime inDate) {
			return GetWeekStartFromDate(inDate).AddDays(7);
		}

		/// <summary>
		/// Returns the month start date for a given input date.
		/// </summary>
		/// <param name="inDate"></param>
		/// <returns></returns>
		public static DateTime GetMonthStartFromDate(DateTime inDate) {
			return inDate.AddDays(-(inDate.Day-1)).Date;
		}

		/// <summary>
		/// Returns the last date of the month of the date input.
		/// </summary>
		/// <param name="inDate"></param>
		/// <returns></returns>
		public static DateTime GetMonthEndFromDate(DateTime inDate) {
			DateTime calendarTemp=GetMonthStartFromDate(inDate);
			calendarTemp=calendarTemp.AddMonths(1);
			calendarTemp=calendarTemp.AddDays(-1);
			return calendarTemp.Date;
		}

		/// <summary>
		/// Returns the difference in "inTarget" increments between two input dates.
		/// Valid values for "inTarget" are Second, Minute, Hour or Day.
		/// </summary>
		/// <param name="inTarget"></param>
		/// <param name="inDateFrom"></param>
		/// <param name="inDateTo"></param>
		/// <returns></returns>
		public static double DateDiff(string inTarget, DateTime inDateFrom, DateTime inDateTo) {
			double dblReturn = 0;
			TimeSpan tsTimeSpan = new TimeSpan(inDateTo.Ticks-inDateFrom.Ticks);
			switch(inTarget.ToLower()) {
				case "day":
					dblReturn = Convert.ToDouble(tsTimeSpan.TotalDays);
					break;
				case "hour":
					dblReturn = Convert.ToDouble(tsTimeSpan.TotalHours);
					break;
				case "minute":
					dblReturn = Convert.ToDouble(tsTimeSpan.TotalMinutes);
					break;
				case "second":
					dblReturn = Convert.ToDouble(tsTimeSpan.TotalSeconds);
					break;
			}
			return dblReturn;
		}

		/// <summary>
		/// Returns the difference in months between two dates.
		/// If the absolute value of the difference in months is less than or equal to one,
		/// then it is assumed to represent the immediately prior month, and thus
		/// the method returns a value of 1.
		/// </summary>
		/// <param name="inDateFrom"></param>
		/// <param name="inDateTo"></param>
		/// <returns></returns>
		public static int MonthDiff(DateTime inDateFrom, DateTime inDateTo) {
			int i = 0;
			if(inDateFrom < inDateTo) {
				for(i=0; (inDateFrom.AddMonths(i) < inDateTo); i++){}
				if(i != 0) {
					return i;
				} else {
					return 0;
				}
			} else if(inDateFrom > inDateTo) {
				for(i=0; (inDateTo.AddMonths(i) < inDateFrom); i++){}
				if(i != 0) {
					return i;
				} else {
					return 0;
				}
			} else {
				return 0;
			}
		}
    }
}
