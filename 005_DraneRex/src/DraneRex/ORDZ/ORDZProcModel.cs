/*
 * Provides the database work behind the order-processing screen. Entered quantities live in
 * STLogORDZ, where a quantity update deletes the article's row and inserts a new one. Totals,
 * positions and the log count are read from that table. Goods paging, search and the specification
 * are delegated to ORDZModel. Supply dates are read per article, and CloseProc stamps the job's
 * end time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.ORDZ
{
    public class ORDZProcModel : PROCProcModel
    {
        public ORDZModel ORDZModel { get; set; }
        /// <summary>
        /// Set on construction and by every quantity update.
        /// </summary>
        public Boolean IsNeedReloadSpec { get; set; }

        public ORDZProcModel(ORDZModel model)
            : base(model, null)
        {
            this.ORDZModel = model;
            IsNeedReloadSpec = true;
        }

        /// <summary>
        /// Counts rows; it does not read the highest row number.
        /// </summary>
        public int GetMaxLogRowNum()
        {
            using (var db = new SQLiteConn(DB.DBPath))
            {
                return db.ExecuteScalar<int>("SELECT COUNT(*) AS countRows FROM STLogORDZ");
            }
        }

        /// <summary>
        /// Also removes the table's sqlite_sequence entry so AUTOINCREMENT numbering restarts from
        /// the beginning.
        /// </summary>
        public void DeleteLog()
        {
            using (var db = new SQLiteConn(DB.DBPath))
            {
                db.Execute("DELETE FROM STLogORDZ;");
                db.Execute("DELETE FROM sqlite_sequence WHERE name='STLogORDZ';");
            }
        }

        public int GetMaxGoodsListRowNum()
        {
            return ORDZModel.GetMaxGoodsListORDZRow();
        }

        /// <summary>
        /// Clamps the window to the list. Top -5, max 100, load 30 gives 0 to 30. Top 90 gives end
        /// 120, clamped to 100, and still loads. Top 100 gives end 100, not above start, and
        /// returns an empty list. A start of 0 always loads, even when the list is empty.
        /// </summary>
        public List<ORDZGoodRow> GetGoodsRows(int toprowNum, int maxRowNum, int maxLoadCount)
        {
            List<ORDZGoodRow> rows = new List<ORDZGoodRow>();

            int startRow = toprowNum;
            int endRow = toprowNum + maxLoadCount;

            if (startRow < 0)
            {
                startRow = 0;
                endRow = maxLoadCount;
                endRow = Math.Min(maxRowNum, endRow);
            }
            else
                if (endRow > maxRowNum)
                    endRow = maxRowNum;

            if ((endRow > startRow) || (startRow == 0))
            {
                rows = GetGoods(startRow, maxLoadCount);
                IsReloadLog = false;
            }

            return rows;
        }

        /// <summary>
        /// Passes the window's middle row: start 40 with a load of 30 asks for row 55.
        /// </summary>
        private List<ORDZGoodRow> GetGoods(int startRow, int maxLoadCount)
        {
            return ORDZModel.SelectGoodsORDZRows(startRow + maxLoadCount / 2, maxLoadCount, GetMaxGoodsListRowNum());
        }

        
        
        public int FindInGoodsListORDZ(int startRow, string findStr, bool isfull)
        {
            return ORDZModel.FindInGoodsList(findStr, startRow, isfull);
        }


        public List<ORDZGoodRow> GetSpec()
        {
            return ORDZModel.GetSpec();
        }
        
        /// <summary>
        /// Writes the end time on the current job's STJobORDZ row, found by GUID, and returns the
        /// same timestamp.
        /// </summary>
        public DateTime CloseProc()
        {
            DateTime curDateTime = DateTime.Now;

            using (var db = new SQLiteConn(DB.DBPath))
            {
                db.Execute(SqlText.Format("UPDATE STJobORDZ SET EndTime = {0:T} WHERE GUID = {1:S}", curDateTime, ORDZModel.ProcData.GUID));
            }

            return curDateTime;
        }


        /// <summary>
        /// Replaces the article's log row: the old row is deleted, and a new one is inserted only
        /// for a quantity above zero, so zero or less removes the article from the order. The
        /// result is always true.
        /// </summary>
        public bool UpdateQuantityDB(string article, string subarticle, decimal quantity)
        {
            IsNeedReloadSpec = true;
                
            DateTime curDateTime = DateTime.Now;

            using (var db = new SQLiteConn(DB.DBPath))
            {
                db.Execute(SqlText.Format("DELETE FROM STLogORDZ WHERE Article = {0:S}", article));
                if (quantity > 0)
                {
                    db.Execute(SqlText.Format(@"INSERT INTO STLogORDZ (Article, Quantity, DateScan)  values ({0:S},{1:N},{2:T});",
                                                article, quantity, curDateTime));
                }
            }

            return true;
        }

        
        public int FindInSpecORDZ(int startRow, string findStr, bool isfull)
        {
            return ORDZModel.FindInSpec(findStr, startRow, isfull);
        }

        /// <summary>
        /// IFNULL makes an empty log return 0 instead of null; the sum is read as an int.
        /// </summary>
        public int GetOrderSum()
        {
            using (var db = new SQLiteConn(DB.DBPath))
            {
                return db.ExecuteScalar<int>("SELECT IFNULL(SUM(Quantity),0) AS SumQuantity FROM STLogORDZ");
            }
        }

        /// <summary>
        /// UpdateQuantityDB keeps at most one row per article, so a row count is a count of ordered
        /// articles.
        /// </summary>
        public int GetOrderPos()
        {
            using (var db = new SQLiteConn(DB.DBPath))
            {
                return db.ExecuteScalar<int>("SELECT COUNT(*) AS Positions FROM STLogORDZ");
            }
        }

        /// <summary>
        /// Supply dates for one article, newest first.
        /// </summary>
        public List<Callemex_SupplyDate> GetSupplyDate(string article)
        {
            using (var db = new SQLiteConn(DB.DBPath))
            {
                var sql = SqlText.Format("SELECT * FROM STSupplyDateORDZ where Article = {0:S} ORDER BY SupplyDate DESC", article);
                return db.Query<Callemex_SupplyDate>(sql);
                    
            }
        }
    }
}
