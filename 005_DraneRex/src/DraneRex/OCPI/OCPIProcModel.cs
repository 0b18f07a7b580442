/*
 * Manages one processing job over a document's specification, keeping an SQLite database and the
 * scan screen's state in step. The constructor loads the weight-barcode prefixes into MainModel
 * and creates the scan data holder, which the article-related properties then read. Scans go
 * through IsValidBarcode to be classified and turned into an article key and quantity, then
 * through IsMarkInProc or IsAlcoInProc to find the row that already holds a mark. GetSpec loads
 * the rows with their marks, and UpdateSpecBD, UpdateSpecBDRewriteMarks and AddSpecBD write them
 * back. Every database method opens its own connection on DB.DBPath and keys its statements by the
 * job's DocID or GUID from ProcData.
 */
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Scanner;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using DraneRex.Controls;

namespace DraneRex.OCPI
{
		public class OCPIProcModel
		{

				private OCPIModel _model;
				public OCPIModel OCPIModel { get { return _model; } }
				/// <summary>
				/// True while the scan page is showing a scanned item, false while it is waiting
				/// for input; the label and button texts below switch on it.
				/// </summary>
				private bool _isFillScanPage;
				private OCPIBCData _bcData;
				private FormattedString _articleLBText;
				public MainModel MainModel { get { return _model.MainModel; } }
				private DataBase.DBase DB { get { return _model.DB; } }
				public BaseControl BaseControl { get { return MainActivity.BaseControl; } }
				public List<CallemexBCParam> BarcodeWeigthPrefixs { get { return this.OCPIModel.MainModel.BarcodeWeigthPrefixs; } }
				public bool[] AdditionalTypesWeightBC { get { return this.OCPIModel.MainModel.AdditionalTypesWeightBC; } }
				private BarcodeRecognizer _barcodeRecognizer;
				public BarcodeRecognizer BarcodeRecognizer
				{
						get
						{
								if (_barcodeRecognizer == null)
								{
										_barcodeRecognizer = new BarcodeRecognizer();
								}
								return _barcodeRecognizer;
						}
				}
				public bool IsFillScanPage
				{
						get { return _isFillScanPage; }
						set
						{
								_isFillScanPage = value;
								// Leaving fill mode clears the held scan data, so IsArticleEmpty
								// reports true until the next scan fills it again.
								if (!_isFillScanPage)
								{
										_bcData.Empty();
								}
						}
				}
				public string BarcodeLBText
				{
						get
						{
								if (!_isFillScanPage)
								{
										return "Введите штриховой код";
								}
								return "Штриховой код:";
						}
				}
				public string BtNoText
				{
						get
						{

								if (!_isFillScanPage)
								{
										return "Выход";
								}
								return "Отмена";
						}
				}
				public Color ArticleLBColor
				{
						get
						{
								// Uses the disabled-button color for a valid article and the error
								// color when the article is empty or not persisted.
								if (IsValidArticle)
								{
										return BaseControl.BtDisableColor;
								}
								return BaseControl.ErrorColor;
						}
				}
				public FormattedString ArticleLBText { get { return _articleLBText; } }
				public bool IsArticleEmpty { get { return string.IsNullOrEmpty(_bcData.Data.Article); } }
				/// <summary>
				/// An article counts as valid only when it is non-empty and the scan data marks it
				/// as persisted.
				/// </summary>
				public bool IsValidArticle { get { return !IsArticleEmpty && this.IsPersist; } }
				public bool IsPersist { get { return _bcData.Data.IsPersist; } }
				public Callemex_OCPIJob ProcData { get { return this.OCPIModel.ProcData; } }
				public DateTime ValidDate { get { return _bcData.Data.TimeFitness; } }
				public bool IsWeight { get { return _bcData.Data.IsWeight; } }
				public OCPIProcModel(OCPIModel model)
				{
						_articleLBText = new FormattedString();
						_isFillScanPage = false;
						_model = model;
						// Loads the prefixes before the scan data holder is built, because
						// BarcodeWeigthPrefixs reads them from MainModel when barcodes are
						// classified.
						model.MainModel.GetWeightBCPrefsBD();
						_bcData = new OCPIBCData(this);
				}
				/// <summary>
				/// Builds the document's rows by ordering on DisplayItem, then attaches each row's
				/// marks from the mark and alcohol tables by matching DisplayItem. Rows whose
				/// article has no STCard entry drop out of the inner join, while STLayout is
				/// optional. Only rows flagged IsMarked get Marks and only rows flagged IsAlcohol
				/// get AlcoMarks; for example, a marked row with DisplayItem 3 collects every
				/// STSpecMarkOCPI row with DisplayItem 3.
				/// </summary>
				public List<OCPISpecRow> GetSpec()
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								string sql = string.Format(@"SELECT S.DisplayItem, S.Mark, S.Quantity from STSpecMarkOCPI S WHERE S.ID = {0} order by S.DisplayItem", Safe.ToSqlString(this.OCPIModel.ProcData.DocID));
								List<OCPISpecMarkRow> marks = conn.Query<OCPISpecMarkRow>(sql);
								sql = string.Format(@"SELECT S.DisplayItem, S.Mark from STSpecAlcoOCPI S WHERE S.ID = {0} order by S.DisplayItem", Safe.ToSqlString(this.OCPIModel.ProcData.DocID));
								List<OCPISpecAlcoRow> mAlcos = conn.Query<OCPISpecAlcoRow>(sql);

								// The 1.0* factors make the quantity and price columns real
								// numbers, and a missing RealQuantity reads as 0.
								sql = string.Format(@"SELECT S.DisplayItem, S.Article, C.ShortName, 1.0*S.Quantity as Quantity, 1.0*S.Price AS Price, 1.0*IFNULL(S.RealQuantity,0) as RealQuantity, S.IsAvaliable, C.RemainStart as Remain, C.IsMarked, C.IsNonMarkRemain, C.CodeTNVED, C.IsOSU, C.IsAlcohol  ,L.Description as Layout FROM STSpecOCPI S, STCard C  LEFT OUTER JOIN STLayout L ON L.Article = C.Article WHERE S.ID = {0} AND S.Article = C.Article order by S.DisplayItem", Safe.ToSqlString(this.OCPIModel.ProcData.DocID));
								List<OCPISpecRow> rows = conn.Query<OCPISpecRow>(sql);
								if (marks != null && marks.Count > 0 && rows != null && rows.Count > 0)
								{
										foreach (OCPISpecRow rowSpec in rows)
										{
												if (rowSpec.IsMarked)
												{
														IEnumerable<OCPISpecMarkRow> linq = marks.Where(x => x.DisplayItem == rowSpec.DisplayItem);
														rowSpec.Marks = linq.ToList();
												}
										}
								}
								if (mAlcos != null && mAlcos.Count > 0 && rows != null && rows.Count > 0)
								{
										foreach (OCPISpecRow rowSpec in rows)
										{
												if (rowSpec.IsAlcohol)
												{
														IEnumerable<OCPISpecAlcoRow> linq = mAlcos.Where(x => x.DisplayItem == rowSpec.DisplayItem);
														rowSpec.AlcoMarks = linq.ToList();
												}
										}
								}
								return rows;
						}
				}
				/// <summary>
				/// Stamps the job's EndTime with the current time and returns that same value, so
				/// the caller can show exactly what was stored.
				/// </summary>
				public DateTime CloseProc()
				{
						DateTime endTime = DateTime.Now;
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								conn.Execute(SqlText.Format(@"UPDATE STJobOCPI SET EndTime = {0:T} WHERE GUID = {1:S}", endTime, this.OCPIModel.ProcData.GUID));
						}
						return endTime;
				}
				/// <summary>
				/// Saves one row and optionally one mark change. A row that is not available and
				/// has a planned Quantity of 0 is deleted together with all of its marks. Otherwise
				/// its availability and RealQuantity are updated, and a non-empty mark is removed
				/// when quantityMark is 0 or less, or inserted when it is positive. The isAlcohol
				/// flag chooses the alcohol or the mark table.
				/// </summary>
				public void UpdateSpecBD(OCPISpecRow row, string mark, decimal quantityMark, bool isAlcohol)
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								if (!row.IsAvaliable && row.Quantity == 0)
								{
										conn.Execute(SqlText.Format(@"DELETE from STSpecOCPI WHERE ID = {0:S} AND DisplayItem = {1:U}", this.OCPIModel.ProcData.DocID, row.DisplayItem));
										conn.Execute(SqlText.Format(@"DELETE from STSpecMarkOCPI WHERE ID = {0:S} AND DisplayItem = {1:U}", this.OCPIModel.ProcData.DocID, row.DisplayItem));
										conn.Execute(SqlText.Format(@"DELETE from STSpecAlcoOCPI WHERE ID = {0:S} AND DisplayItem = {1:U}", this.OCPIModel.ProcData.DocID, row.DisplayItem));
								}
								else
								{
										conn.Execute(SqlText.Format(@"UPDATE STSpecOCPI SET IsAvaliable = {0:U}, RealQuantity = {1:N} WHERE ID = {2:S} AND DisplayItem = {3:U}",
											row.IsAvaliable ? 1 : 0, row.RealQuantity, this.OCPIModel.ProcData.DocID, row.DisplayItem));
										if (!string.IsNullOrEmpty(mark))
										{
												if (isAlcohol)
												{
														if (quantityMark <= 0)
														{
																conn.Execute(SqlText.Format(@"DELETE from STSpecAlcoOCPI WHERE ID = {0:S} AND DisplayItem = {1:U} AND Mark = {2:S}", this.OCPIModel.ProcData.DocID, row.DisplayItem, mark));
														}
														else
														{
																conn.Execute(SqlText.Format(@"INSERT INTO STSpecAlcoOCPI (ID, SpecItem, DisplayItem, Mark)  VALUES({0:S}, {1:N}, {2:N}, {3:S})",
																	this.OCPIModel.ProcData.DocID, row.SpecItem, row.DisplayItem, mark));
														}
												}
												else
												{
														if (quantityMark <= 0)
														{
																conn.Execute(SqlText.Format(@"DELETE from STSpecMarkOCPI WHERE ID = {0:S} AND DisplayItem = {1:U} AND Mark = {2:S}", this.OCPIModel.ProcData.DocID, row.DisplayItem, mark));
														}
														else
														{
																// The lookup's quantity output is not needed here;
																// only the barcode it returns is stored with the
																// mark.
																decimal dCode = new decimal();
																string barcode = MainModel.GetArticleByBarcodeDB(mark, out dCode);
																conn.Execute(SqlText.Format(@"INSERT INTO STSpecMarkOCPI (ID, SpecItem, DisplayItem, Mark, Quantity, Barcode)  VALUES({0:S}, {1:N}, {2:N}, {3:S}, {4:N}, {5:S})",
																	this.OCPIModel.ProcData.DocID, row.SpecItem, row.DisplayItem, mark, quantityMark, barcode));
														}
												}
										}
								}
						}
				}
				/// <summary>
				/// Rebuilds a row's marks from memory: it deletes every stored mark of the row
				/// first, then either deletes the row when both RealQuantityEx and Quantity are 0,
				/// or updates it with RealQuantityEx and inserts the in-memory marks again.
				/// Deleting first means marks removed from the lists do not stay in the tables.
				/// </summary>
				public void UpdateSpecBDRewriteMarks(OCPISpecRow row)
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								conn.Execute(SqlText.Format(@"DELETE from STSpecMarkOCPI WHERE ID = {0:S} AND DisplayItem = {1:U}", this.OCPIModel.ProcData.DocID, row.DisplayItem));
								conn.Execute(SqlText.Format(@"DELETE from STSpecAlcoOCPI WHERE ID = {0:S} AND DisplayItem = {1:U}", this.OCPIModel.ProcData.DocID, row.DisplayItem));
								if (row.RealQuantityEx == 0 && row.Quantity == 0)
								{
										conn.Execute(SqlText.Format(@"DELETE from STSpecOCPI WHERE ID = {0:S} AND DisplayItem = {1:U}", this.OCPIModel.ProcData.DocID, row.DisplayItem));
								}
								else
								{
										conn.Execute(SqlText.Format(@"UPDATE STSpecOCPI SET IsAvaliable = {0:U}, RealQuantity = {1:N} WHERE ID = {2:S} AND DisplayItem = {3:U}",
											row.IsAvaliable ? 1 : 0, row.RealQuantityEx, this.OCPIModel.ProcData.DocID, row.DisplayItem));
										SaveMarks(row, conn);
								}
						}
				}
				/// <summary>
				/// Writes the in-memory mark lists on the caller's connection, so it joins that
				/// caller's work instead of opening its own; each list is written only when the
				/// row's matching flag is set.
				/// </summary>
				private void SaveMarks(OCPISpecRow row, SQLiteConn conn)
				{
						if (row.IsMarked)
						{
								if (row.Marks != null && (row.Marks.Count > 0))
								{
										foreach (OCPISpecMarkRow markRow in row.Marks)
										{
												conn.Execute(SqlText.Format(@"INSERT INTO STSpecMarkOCPI (ID, SpecItem, DisplayItem, Mark, Quantity, Barcode)  VALUES({0:S}, {1:N}, {2:N}, {3:S}, {4:N}, {5:S})",
													this.OCPIModel.ProcData.DocID, row.SpecItem, row.DisplayItem, markRow.Mark, markRow.Quantity, markRow.Barcode));
										}
								}
						}
						if (row.IsAlcohol)
						{
								if (row.AlcoMarks != null && (row.AlcoMarks.Count > 0))
								{
										foreach (OCPISpecAlcoRow markRow in row.AlcoMarks)
										{
												conn.Execute(SqlText.Format(@"INSERT INTO STSpecAlcoOCPI (ID, SpecItem, DisplayItem, Mark)  VALUES({0:S}, {1:N}, {2:N}, {3:S})",
													this.OCPIModel.ProcData.DocID, row.SpecItem, row.DisplayItem, markRow.Mark));
										}
								}
						}
				}
				public void UpdateSpecBD(OCPISpecRow row)
				{
						// Updates only the row's availability and real quantity, because an empty
						// mark skips the mark tables.
						UpdateSpecBD(row, string.Empty, 0, false);
				}
				/// <summary>
				/// Appends a row numbered one past the document's highest DisplayItem and SpecItem,
				/// or 1 when the document has no rows; for example, a highest DisplayItem of 7
				/// gives 8. The row is stored with a planned Quantity of 0 and IsAvaliable set to
				/// 1, so it counts as an item found only while processing.
				/// </summary>
				public void AddSpecBD(OCPISpecRow specRow)
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								specRow.SpecItem = 1;
								specRow.DisplayItem = 1;
								string sDisplayItem = conn.ExecuteScalar<string>(SqlText.Format("SELECT MAX(DisplayItem) FROM STSpecOCPI WHERE ID = {0:S}", this.OCPIModel.ProcData.DocID));
								sDisplayItem = SafeString.AvoidNull(sDisplayItem);
								if (!string.IsNullOrEmpty(sDisplayItem))
								{
										specRow.DisplayItem = Convert.ToInt32(sDisplayItem) + 1;
								}
								string sSpecItem = conn.ExecuteScalar<string>(SqlText.Format("SELECT MAX(SpecItem) FROM STSpecOCPI WHERE ID = {0:S}", this.OCPIModel.ProcData.DocID));
								sSpecItem = SafeString.AvoidNull(sSpecItem);
								if (!string.IsNullOrEmpty(sSpecItem))
								{
										specRow.SpecItem = Convert.ToInt32(sSpecItem) + 1;
								}
								string szSpec = SqlText.Format(@"INSERT INTO STSpecOCPI (ID, SpecItem, DisplayItem, Article, Quantity, Price, IsAvaliable, RealQuantity) values({0:S},{1:U},{2:U},{3:S},{4:N},{5:N},{6:U},{7:N})",
										this.OCPIModel.ProcData.DocID, specRow.SpecItem, specRow.DisplayItem, specRow.Article, 0, specRow.Price, 1, specRow.RealQuantityEx);
								// The numbers are set on specRow before SaveMarks runs, so the
								// marks carry the same SpecItem and DisplayItem as the row
								// inserted next.
								SaveMarks(specRow, conn);
								conn.Execute(szSpec);
						}
				}
				public void UpdateSupplyDateTimeBD()
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								conn.Execute(SqlText.Format(@"UPDATE STJobOCPI SET NewSupplyDate = {0:T}, NewSupplyTime = {1:S}  WHERE GUID = {2:S}",
										ProcData.NewSupplyDate, ProcData.NewSupplyTime, ProcData.GUID));
						}
				}
				/// <summary>
				/// A job that is already agreed or canceled never needs agreement. Otherwise it
				/// needs one when the supply date or time was changed, or when some row's real
				/// quantity differs from its planned quantity.
				/// </summary>
				public bool IsNeedAgree()
				{
						if (ProcData.IsAgree || ProcData.IsCanceled)
								return false;
						if (ProcData.NewSupplyDate != ProcData.SupplyDate || ProcData.NewSupplyTime != ProcData.SupplyTime)
								return true;
						if (IsSpecAgree())
								return true;
						return false;
				}
				public bool IsSpecAgree()
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								// A missing RealQuantity counts as 0, so a row planned at 5 that
								// was never counted shows up as a difference.
								return conn.ExecuteScalar<int>(SqlText.Format("SELECT COUNT(*) FROM STSpecOCPI S WHERE S.Quantity <> IFNULL(S.RealQuantity, 0) AND S.ID = {0:S}", ProcData.DocID)) > 0;
						}
				}
				public bool IsCanAgree()
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								// Agreement is possible only when the real quantities across the
								// document add up to more than zero.
								return conn.ExecuteScalar<decimal>(SqlText.Format("SELECT Sum(S.RealQuantity) FROM STSpecOCPI S WHERE S.ID = {0:S}", ProcData.DocID)) > 0;
						}
				}
				public void AgreeProc()
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								conn.Execute(SqlText.Format(@"UPDATE STJobOCPI SET IsAgree = 1 WHERE GUID = {0:S}", ProcData.GUID));
						}
				}
				public void CancelProc()
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								conn.Execute(SqlText.Format(@"UPDATE STJobOCPI SET IsCanceled = 1 WHERE GUID = {0:S}", ProcData.GUID));
						}
				}
				public void UpdateDeliveryData()
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								conn.Execute(SqlText.Format(@"UPDATE STJobOCPI SET Phone = {0:S}, Email = {1:S}, FullName = {2:S},DeliveryAddress = {3:S}, DeliveryTimeCommentary = {4:S} WHERE GUID = {5:S}",
									ProcData.Phone, ProcData.Email, ProcData.FullName,
									ProcData.DeliveryAddress, ProcData.DeliveryTimeComment,
									ProcData.GUID));
						}
				}
				/// <summary>
				/// Reads a decimal from a string, giving 0 when the string is empty or cannot be
				/// parsed.
				/// </summary>
				private class StrDecVal
				{
						public string Val { get; set; }
						public decimal DecVal
						{
								get
								{
										if (string.IsNullOrEmpty(Val))
										{
												return 0;
										}
										decimal dVal;
										if (ServiceFunc.TryParseDecimal(Val, out dVal))
										{
												return dVal;
										}
										return 0;
								}
						}
				}
				public SMBarcodeType ClassifyBarcode(string barcode)
				{
						return BarcodeRecognizer.ClassifyBarcode(barcode, BarcodeWeigthPrefixs, AdditionalTypesWeightBC);
				}
				/// <summary>
				/// Classifies the scan and reports whether it can be used. Unknown and document
				/// barcodes show a warning and return false. Tobacco and GS1 codes set isMark, and
				/// the EGAIS kinds set isAlco; both replace barcodePart and quantity with what the
				/// article lookup returns. Any other valid type keeps the scanned text as
				/// barcodePart with a quantity of 1.
				/// </summary>
				public bool IsValidBarcode(string barCode, out bool isMark, out bool isAlco, out string barcodePart, out decimal quantity, out SMBarcodeType typeBC)
				{
						isMark = false;
						isAlco = false;
						barcodePart = barCode;
						quantity = 1;
						typeBC = ClassifyBarcode(barCode);
						if (typeBC == SMBarcodeType.Invalid)
						{
								MessageBox.Show(string.Format("Неизвестный тип штрихкода", barCode), "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return false;
						}
						if (typeBC == SMBarcodeType.Doc)
						{
								MessageBox.Show(string.Format("{0} «{1}» является штрихкодом документа Супермага", (isMark ? "Марка" : "Штрихкод"), barCode), "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return false;
						}
						if (typeBC == SMBarcodeType.TobaccoItem || typeBC == SMBarcodeType.GS1 || typeBC == SMBarcodeType.TobaccoBlock)
						{
								isMark = true;
								barcodePart = MainModel.GetArticleByBarcodeDB(barCode, out quantity);
						}
						else if (typeBC == SMBarcodeType.EgaisPdf417 || typeBC == SMBarcodeType.EgaisMarkCode || typeBC == SMBarcodeType.EgaisBox || typeBC == SMBarcodeType.EgaisMarkSer)
						{
								isAlco = true;
								barcodePart = MainModel.GetArticleByBarcodeDB(barCode, out quantity);
						}
						return true;
				}
				public bool IsMarkInProc(string mark)
				{
						return GetDisplayItemMark(mark) >= 0;
				}
				/// <summary>
				/// Returns the DisplayItem of a stored mark that matches the scan, or -1 when there
				/// is none.
				/// </summary>
				public int GetDisplayItemMark(string mark)
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								// Both sides are compared as hex with the 1D and E8 sequences
								// removed, and the scanned value only has to begin with the stored
								// mark, so a scan carrying extra trailing data still matches.
								string sql = string.Format(@"SELECT DisplayItem FROM STSpecMarkOCPI WHERE ID = {0} AND REPLACE(REPLACE(HEX({1}),'1D',''),'E8','') LIKE (REPLACE(REPLACE(HEX(Mark),'1D',''),'E8','')||'%')", Safe.ToSqlString(this.OCPIModel.ProcData.DocID), Safe.ToSqlString(mark));
								string sDI = conn.ExecuteScalar<string>(sql);
								sDI = SafeString.AvoidNull(sDI);
								if (string.IsNullOrEmpty(sDI))
								{
										return -1;
								}
								int iDI = Convert.ToInt32(sDI);
								return iDI;
						}
				}
				public bool IsAlcoInProc(string mark)
				{
						return GetDisplayItemAlco(mark) >= 0;
				}
				/// <summary>
				/// Unlike marks, alcohol codes must match the stored text exactly; -1 means the
				/// code is not in the document.
				/// </summary>
				public int GetDisplayItemAlco(string mark)
				{
						using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
						{
								string sql = SqlText.Format(@"SELECT DisplayItem FROM STSpecAlcoOCPI WHERE ID = {0:S} AND Mark = {1:S}", this.OCPIModel.ProcData.DocID, mark);
								string sDI = conn.ExecuteScalar<string>(sql);
								sDI = SafeString.AvoidNull(sDI);
								if (string.IsNullOrEmpty(sDI))
								{
										return -1;
								}
								int iDI = Convert.ToInt32(sDI);
								return iDI;
						}
				}
				/// <summary>
				/// Asks MainModel for EGAIS stock data under the OCPI tag and passes the answer on
				/// as a tuple of flag, barcode read and article list. The handler is called only
				/// when MainModel reports the data as read and the result has at least three
				/// entries with a non-null first one; otherwise the answer is dropped without a
				/// call.
				/// </summary>
				public void GetEgaisRestSRV(string markCode, string barcode, string article, EventHandler<Tuple<bool, string, string[]>> getCompletedHandler)
				{
						this.MainModel.GetEgaisRestSRV("OCPI", markCode, barcode, article, (sender, ev) =>
						{
								if (this.MainModel.IsDataReaded && ev != null && ev.Length > 2 && ev[0] != null)
								{
										bool x1 = Convert.ToBoolean(ev[0]);
										string readBarcode = Convert.ToString(ev[1]);
										string[] restArts = (ev[2] as string[]);
										getCompletedHandler(this, new Tuple<bool, string, string[]>(x1, readBarcode, restArts));
								}
						});
				}
		}
}
