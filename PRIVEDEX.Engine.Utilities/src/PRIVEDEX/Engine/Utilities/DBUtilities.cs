/*
 * Reads and updates the flags on the system row with ID 1 to tell demo databases from live ones
 * and to track whether a database is being opened for the first time. It also keeps demo data
 * current. IsRollDemoRequired and RollDemoData both take the month start of the date
 * GetEarliestPostedDate returns and pass it with now to MonthDiff. RollDemoData then shifts the
 * dates on cube rows, deals and log actions by the resulting number of months and saves each
 * collection. The flag methods swallow lookup failures and return fixed defaults instead.
 */
using System;

using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerBaseClasses;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using PRIVEDEX.Generic;

namespace PRIVEDEX.Engine.Utilities
{
    /// <summary>
    /// Helper Class to provide Database specific Utilities
    /// </summary>
    public class DBUtilities
    {
        /// <summary>
        /// The private constructor prevents instances; every member is static.
        /// </summary>
        private DBUtilities()
        {
        }

        /// <summary>
        /// Returns whether the demo database is used
        /// </summary>
        public static bool IsDemo()
        {
            // Any failure, such as a missing system row, returns true, so an unreadable database
            // is treated as demo.
            try
            {
                SystemEntity entity = SystemManager.MGRGetEntity(1);

                if (entity.IsDemo == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Returns whether the live database is used
        /// </summary>
        public static bool IsLive()
        {
            // On failure this returns false, which matches IsDemo returning true in the same
            // situation.
            try
            {
                SystemEntity entity = SystemManager.MGRGetEntity(1);

                if (entity.IsDemo == false)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns whether the database if first opened
        /// </summary>
        public static bool IsFirstOpened()
        {
            // A failed lookup is reported as first opened.
            try
            {
                SystemEntity entity = SystemManager.MGRGetEntity(1);

                if (entity.IsFirstOpened == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Set the database as no longer first opened
        /// </summary>
        public static void NoLongerFirstOpened()
        {
            // Load or save errors are swallowed, so the flag silently stays as it was.
            try
            {
                SystemEntity entity = SystemManager.MGRGetEntity(1);
                entity.IsFirstOpened = false;
                SystemManager.MGRUpdate(entity);
            }
            catch
            {
            }

            return;
        }

        #region DemoData

        /// <summary>
        /// Determines whether the demo data needs to be rolled
        /// </summary>
        public static bool IsRollDemoRequired()
        {
            // No roll is needed only when MonthDiff returns exactly 2. For example, a MonthDiff of
            // 3 gives 1, which is non-zero, so this returns true.
            if (PRIVEDEXFunction.MonthDiff(PRIVEDEXFunction.GetMonthStartFromDate(GetEarliestPostedDate()), DateTime.Now) - 2 != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Changes the demo data's dates
        /// </summary>
        public static void RollDemoData()
        {
            int difference = 0;
            // This value only chooses the branch; each branch calls GetEarliestPostedDate again,
            // which runs another query.
            DateTime earliestDate = PRIVEDEXFunction.GetMonthStartFromDate(GetEarliestPostedDate());
            if (DateTime.Now > earliestDate)
            {
                // Example: if MonthDiff returns 5, difference is 3 and every date below moves
                // forward three months.
                difference = PRIVEDEXFunction.MonthDiff(PRIVEDEXFunction.GetMonthStartFromDate(GetEarliestPostedDate()), DateTime.Now) - 2;
            }
            else
            {
                // When now is not after the month start, MonthDiff's sign is flipped and one is
                // subtracted. For example, a MonthDiff of 1 gives a difference of -2.
                difference = (PRIVEDEXFunction.MonthDiff(PRIVEDEXFunction.GetMonthStartFromDate(GetEarliestPostedDate()), DateTime.Now) * -1) - 1 ;
            }

            // A difference of 0 leaves every table untouched and saves nothing.
            if (difference != 0)
            {
                // Roll Cube Data
                EntityCollection cubeCol = CubeDealItemUserManager.MGRGetLoadedActuals(null);

                // CubeDate and CubeMonth move by the same count so they stay aligned. AddMonths
                // clamps to the end of shorter months, so 31 Jan plus 1 month becomes 28 or 29
                // Feb.
                foreach (CubeDealItemUserEntity cubeEntity in cubeCol)
                {
                    cubeEntity.CubeDate = cubeEntity.CubeDate.AddMonths(difference);
                    cubeEntity.CubeMonth = cubeEntity.CubeMonth.AddMonths(difference);
                }

                ManagerBase.SaveCollection(cubeCol);

                // Roll Cube Data that had been deleted
                EntityCollection cubeNonLoadedCol = CubeDealItemUserManager.MGRGetNonLoadedActuals(null);

                // Rows outside the loaded actuals get the same shift, so both sets stay on one
                // timeline.
                foreach (CubeDealItemUserEntity cubeEntity in cubeNonLoadedCol)
                {
                    cubeEntity.CubeDate = cubeEntity.CubeDate.AddMonths(difference);
                    cubeEntity.CubeMonth = cubeEntity.CubeMonth.AddMonths(difference);
                }

                ManagerBase.SaveCollection(cubeNonLoadedCol);
                
                // Roll Deal Data
                EntityCollection dealCol = DealManager.MGRGetCollectionAll(null);

                // DealDate, DealMonth and LastChanged all move together, keeping a deal's dates in
                // the same relative order.
                foreach (DealEntity dealEntity in dealCol)
                {
                    dealEntity.DealDate = dealEntity.DealDate.AddMonths(difference);
                    dealEntity.DealMonth = dealEntity.DealMonth.AddMonths(difference);
                    dealEntity.LastChanged = dealEntity.LastChanged.AddMonths(difference);
                }

                ManagerBase.SaveCollection(dealCol);

                // Roll Log data
                EntityCollection logCol = LogActionManager.MGRGetCollectionAll(null);

                foreach (LogActionEntity logEntity in logCol)
                {
                    logEntity.ActionDate = logEntity.ActionDate.AddMonths(difference);
                    logEntity.BeforeDealDate = logEntity.BeforeDealDate.AddMonths(difference);
                    logEntity.AfterDealDate = logEntity.AfterDealDate.AddMonths(difference);

                    // Payment log text is rebuilt from the shifted dates so it matches them; the
                    // "dd MMM yy" format follows the current culture.
                    if (logEntity.LogActionTypeID == (int)LogActionTypeEnum.ModifyPayment ||
                        logEntity.LogActionTypeID == (int)LogActionTypeEnum.ReReadPayment)
                    {
                        logEntity.ActionDetails = "Re-generated cash flow ledger date from '" + logEntity.BeforeDealDate.ToString("dd MMM yy") + "' to '" + logEntity.AfterDealDate.ToString("dd MMM yy") + "'";
                    }

                    if (logEntity.LogActionTypeID == (int)LogActionTypeEnum.ModifyTenor)
                    {
                        // Keeps all but the last 12 characters of the existing details and appends
                        // the shifted after-date plus a closing quote. A details string shorter
                        // than 12 characters makes Substring throw, and that exception leaves
                        // RollDemoData.
                        logEntity.ActionDetails = logEntity.ActionDetails.Substring(0, logEntity.ActionDetails.Length - 12) + logEntity.AfterDealDate.ToString("dd MMM yy") + "'";
                    }
                }

                ManagerBase.SaveCollection(logCol);
            }
        }

        private static DateTime GetEarliestPostedDate()
        {
            try
            {
                // Sorts CubeDate descending and takes index 0, so the date returned is the latest
                // one among the loaded actuals.
                ISortExpression sorter = new SortExpression(SortClauseFactory.Create(CubeDealItemUserFieldIndex.CubeDate, SortOperator.Descending));
                EntityCollection cubeCol = CubeDealItemUserManager.MGRGetLoadedActuals(sorter);

                CubeDealItemUserEntity cubeEntity = (CubeDealItemUserEntity)cubeCol[0];

                return cubeEntity.CubeDate;
            }
            catch
            {
                // An empty collection, where index 0 throws, or any query failure falls back to
                // one month before now.
                return DateTime.Now.AddMonths(-1);
            }
        }

        #endregion
    }
}
