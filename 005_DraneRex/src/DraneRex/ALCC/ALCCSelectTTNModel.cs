/*
 * Reads EGAIS waybill (TTN) headers and single waybills from the server through the ALCC business
 * object, shows a modal progress dialog while doing so, and stores a fetched waybill with its
 * specification in local SQLite tables. Both public read methods follow the same sequence: clear
 * MainModel's read flag and last exception, ask MainModel to connect, run the server call inside
 * ModalWorker, then set LastException in the completion callback and call the caller's handler
 * from its finally block. If the connection fails, the handler gets null at once. A single-waybill
 * read deletes and re-inserts that waybill's rows, so reading it again replaces the stored copy.
 */
using System;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Server;
using Xamarin.Forms;


namespace DraneRex.ALCC
{
	public class ALCCSelectTTNModel
	{
		/// <summary>
		/// MainModel, ALCCModel and the FSRARID sent to the server all come from this object, so it
		/// must be set before any read starts.
		/// </summary>
		public ALCCModelCreate ALCCModelCreate { get; set; }
		public MainModel MainModel => this.ALCCModelCreate.MainModel;
		public ALCCModel ALCCModel => this.ALCCModelCreate.ALCCModel;
		
		public ALCCSelectTTNModel(ALCCModelCreate model)
		{
			this.ALCCModelCreate = model;
		}
		
		
		/// <summary>
		/// Passes deltaDays to the server's GetTTNHeaders call. The handler receives the array,
		/// which may be null or empty, and callers should check MainModel.LastException for the
		/// reason.
		/// </summary>
		public void ReadTTNListSRV(int deltaDays, EventHandler<CallemexDocTTN[]> getTTNCompletedHandler)
		{
			string errMsg = "Ошибка чтения заголовков ТТН";
			this.MainModel.IsDataReaded = false;
			this.MainModel.LastException = null;
			CallemexDocTTN[] docs = null;
			
			this.MainModel.TryConnectServer(
					true,
					(sndr11, isconnected) => {
						if (isconnected) {
							try {
								ModalWorker.RunProgress<int, object[]>("Чтение заголовков ТТН", this.MainModel.UserData.LocationId,
								                      (sndr, ev) => {
								                      	{
								                      		var mw = new ModalWorkerProgress("Чтение заголовков ТТН на приход");
								                      		mw.CurValue = 0; mw.MaxValue = 1;
								                      		ev.ReportProgress(mw);
								                      		// Together with the pause after the read, this makes
								                      		// every call take at least one second.
								                      		ev.Sleep(500);
								                      		// действия
								                      		docs = this.GetTTNListSRV(deltaDays);
								                      		ev.Result = docs;
								                      		mw.CurValue = 1;
								                      		ev.ReportProgress(mw);
								                      		ev.Sleep(500);
								                      	}
								                      },
								                      // завершение выполнения
								                      (sndr, ev) => {
								                      	try
								                      	{
								                      		// A null result is reported as a read error, and an
								                      		// empty array as "no waybills found". In both cases
								                      		// the handler is still called.
								                      		if (ev.Result == null) {
								                      			this.MainModel.LastException = new Exception(errMsg);
								                      		} else if (ev.Result.Length == 0) {
								                      			this.MainModel.LastException = new Exception("ТТН не найдены.");
								                      		}
								                      	} catch (Exception ex) {
								                      		this.MainModel.LastException = ex;
								                      	} finally {
								                      		getTTNCompletedHandler(sndr, docs);
								                      	}
								                      });
							} catch (Exception ex) {
								// If ModalWorker itself throws, the error is only reported, and
								// getTTNCompletedHandler is not called on this path.
								ErrorHandler.Report(new Exception(errMsg, ex));
							}
						} else {
							// When there is no connection, this object is the sender instead of
							// the worker.
							getTTNCompletedHandler(this, null);
						}
					});
		}

		/// <summary>
		/// Returns null when the server sends no values or when the first value is not a CallemexDocTTN
		/// array.
		/// </summary>
		CallemexDocTTN[] GetTTNListSRV(int deltaDays)
		{
			CallemexDocTTN[] result = null;
			object[] objs = TerminalNetConnector.ExecuteBO(this.ALCCModel.BO, "GetTTNHeaders", new Type[] { typeof(CallemexDocTTN[]) }, new object[] { this.ALCCModelCreate.FSRARID , deltaDays});
			if (objs != null && objs.Length > 0) {
				{
					if (objs[0] != null) {
						result = objs[0] as CallemexDocTTN[];
					}
				}
			}
			return result;
		}

        /// <summary>
        /// Loads one waybill identified by glid and bornIn. The handler receives the waybill, or
        /// null if it was not found or could not be read.
        /// </summary>
        public void ReadTTNSRV(int glid, string bornIn, EventHandler<CallemexDocTTN> getTTNCompletedHandler)
		{
			string errMsg = "Ошибка чтения ТТН на приход";
			this.MainModel.IsDataReaded = false;
			this.MainModel.LastException = null;
			CallemexDocTTN doc = null;
			
			this.MainModel.TryConnectServer(
					true,
					(sndr11, isconnected) => {
						if (isconnected) {
							try {
								ModalWorker.RunProgress<string, object[]>("Чтение ТТН на приход", bornIn,
								                      (sndr, ev) => {
								                      	{
							                      			var mw = new ModalWorkerProgress("Чтение ТТН на приход");
							                      			mw.CurValue = 0; mw.MaxValue = 1;
							                      			ev.ReportProgress(mw);
							                      			ev.Sleep(500);
							                      			// действия
							                      			doc = this.GetTTNSRV(glid, bornIn);
						                      				// A missing waybill becomes an empty array, so the
						                      				// completion callback reports "ТТН ЕГАИС не
						                      				// найдена." rather than the generic read error.
						                      				ev.Result = doc == null ? new object[0] : new object[]{ doc };
							                      			mw.CurValue = 1;
							                      			ev.ReportProgress(mw);
							                      			ev.Sleep(500);
								                      	}
								                      },
								                      // завершение выполнения
								                      (sndr, ev) => {
								                      	try {
								                      		if (ev.Result == null) {
								                      			this.MainModel.LastException = new Exception(errMsg);
								                      		} else if (ev.Result.Length == 0) {
								                      			this.MainModel.LastException = new Exception("ТТН ЕГАИС не найдена.");
								                      		}
								                      	} catch (Exception ex) {
								                      		this.MainModel.LastException = ex;
															// Unlike the header read, this path also reports an
															// exception raised in the completion checks.
															ErrorHandler.Report(this.MainModel.LastException);
								                      	} finally {
								                      		getTTNCompletedHandler(sndr, doc);
								                      	}
								                      });
							} catch (Exception ex) {
								ErrorHandler.Report(new Exception(errMsg, ex));
							}
						} else {
							getTTNCompletedHandler(this, null);
						}
					}
		   );	
		}
        
		/// <summary>
		/// Expects at least two server values: the waybill and a message string. For example, if
		/// the values are {doc, "some error"}, a BaseException carrying that text is thrown. If
		/// they are {null, null}, the "not found" exception is thrown. If they are {doc, null} with
		/// GlidTTN &gt; 0, the waybill is saved and returned.
		/// </summary>
		CallemexDocTTN GetTTNSRV(int glid, string bornIn)
		{
			CallemexDocTTN result = null;
			object[] objs = TerminalNetConnector.ExecuteBO(this.ALCCModel.BO, "GetTTN", new Type[]{typeof(CallemexDocTTN), typeof(string)}, new object[]
								   {
									   this.ALCCModelCreate.FSRARID, glid, bornIn
								   });
			// With fewer than two values, the method returns null and nothing is saved.
			if (objs != null && objs.Length > 1) {
				{
					if (objs[0] != null) {
						result = objs[0] as CallemexDocTTN;
						if (objs[1] != null) {
							string s = objs[1] as string;
							if (!string.IsNullOrEmpty(s)) {
								throw new BaseException(s);
							}
						} else if (result == null || result.GlidTTN <= 0) {
									throw new BaseException(string.Format("ТТН ЕГАИС не найдена!"));
								}
						// Сохраним в БД
						this.SaveTTNDB(result);
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Replaces every stored row for the waybill's (GlidTTN, BornInTTN) pair across the header,
		/// specification and mark tables inside one transaction. LoadDate is set to the current
		/// local time.
		/// </summary>
		void SaveTTNDB(CallemexDocTTN doc)
		{
			using (var connection = new SQLiteConn(this.MainModel.DB.DBPath))
			{
				connection.BeginTransaction();
				try
				{
					// Deleting first means a waybill that is read again is not stored twice.
					connection.Execute("delete from STDocALCC where GLID = ? and BornIn = ?", doc.GlidTTN, doc.BornInTTN);
					connection.Execute("delete from STSpecALCC where GLID = ? and BornIn = ?", doc.GlidTTN, doc.BornInTTN);
					connection.Execute("delete from STSpecF2ALCC where GLID = ? and BornIn = ?", doc.GlidTTN, doc.BornInTTN);
					// STDocALCC
					string sql = SqlText.Format("INSERT INTO STDocALCC (BornIn, GLID, WbRegID, ShippingDate, Number, ShipperName, LoadDate )" +
					                            "values({0:S},{1:N},{2:S},{3:D},{4:S},{5:S},{6:T})", doc.BornInTTN, doc.GlidTTN,
					                            doc.WbRegID, doc.ShippingDate, doc.Number, doc.ShipperName, DateTime.Now);
					connection.Execute(sql);
					// Writes one STSpecALCC row for each specification line, and one STSpecF2ALCC
					// row for each of that line's items, linked to the line by its Identity.
					foreach (CallemexSpecTTN spc in doc.Specification)
					{
						// STSpecALCC
						sql = SqlText.Format("INSERT INTO STSpecALCC (BornIn, GLID, Identity, ProductAlcCode, Quantity)" +
						                     "values({0:S},{1:N},{2:S},{3:S},{4:N})", doc.BornInTTN, doc.GlidTTN,
						                     spc.Identity, spc.AlcCode, spc.Quantity);
						connection.Execute(sql);
						foreach (CallemexSpecTTNF2 f2 in spc.Items)
						{
							// STSpecF2ALCC
							sql = SqlText.Format("INSERT INTO STSpecF2ALCC (BornIn, GLID, Identity, Item, MarkCode, BoxNumber)" +
							                     "values({0:S},{1:N},{2:S},{3:N},{4:S},{5:S})",  doc.BornInTTN, doc.GlidTTN,
							                     spc.Identity, f2.Item, f2.MarkCode, f2.BoxNumber);
							connection.Execute(sql);
						}
					}
					connection.Commit();
				} catch (Exception ex) {
					// Any database error is rethrown as a BaseException whose text includes the
					// original message, so GetTTNSRV's caller sees it as a failed read.
					throw new BaseException($"Ошибка сохранения ТТН. {ex.Message}");
				} finally {
					connection.Rollback();
				}
			}
		}


		
		
	}
}
