/*
 * Handles each barcode scan during a receiving process and turns it into log rows, reporting every
 * finished path through a callback that carries a flag and a message. OnScan snapshots the
 * previous row and filters out rejected codes. It then either extends the previous row when the
 * same article is scanned again, or commits that row and routes the code to one of five paths:
 * package check, KITU package entry, a locally known article, a cached unknown article, or a
 * server lookup. CurData and PrevData are shared with the base class through the typed Current and
 * Previose views. Many paths finish later inside dialog or server callbacks. When the model's
 * IsCrash flag is set, rows need a mismatch reason before they are logged.
 */
using System;

using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Scanner;

using Xamarin.Forms;

namespace DraneRex.ORCV
{
    /// <summary>
    /// Specializes PROCBCData so that the current and previous rows are ORCVLogRow instances, and
    /// adds KITU, mismatch-reason and server-lookup handling.
    /// </summary>
    public class ORCVBCData :
        PROCBCData
    {
        /// <summary>
        /// Typed reference to the same model passed to the base constructor, kept for ORCV-specific
        /// members such as IsCrash, ParentDlg, ORCVModel and GetBCDataWithLayoutDB.
        /// </summary>
        private ORCVProcModel _model;

        private ORCVModel ORCVModel {
            get { return _model.ORCVModel; }
        }

        /// <summary>
        /// Typed view of CurData; it yields null if CurData is ever assigned a row that is not an
        /// ORCVLogRow.
        /// </summary>
        public ORCVLogRow Current
        {
            get { return CurData as ORCVLogRow; }
        }
        public ORCVLogRow Previose
        {
            get { return PrevData as ORCVLogRow; }
        }

        /// <summary>
        /// Both rows start as empty ORCVLogRow instances, so OnScan can call Current.Copy() and
        /// read PrevData fields on the very first scan.
        /// </summary>
        public ORCVBCData(ORCVProcModel model)
            : base(model)
        {
            _model = model;
            this.PrevData = new ORCVLogRow();
            this.CurData = new ORCVLogRow();
        }

        /// <summary>
        /// Entry point for one scan. Returns without calling onGetBcData here when OnScanMarked
        /// stops the scan or the KITU is already recorded; other paths report through onGetBcData,
        /// some only after a dialog closes.
        /// </summary>
        public void OnScan(string bCode, int qtyScan, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            bool isWeight = IsWeight(bCode);

            // The snapshot is taken before anything is cleared, so PrevData holds the row built by
            // the last scan and later decides whether this scan extends it.
            PrevData = Current.Copy();
            PrevData.QuantityReading = qtyScan;

            bool isMark = false, isAlco = false;
            // OnScanMarked fills isMark and isAlco and returns false to stop processing.
            if(!OnScanMarked(bCode, out isMark, out isAlco, onGetBcData))
            {
                return;
            }
            
            if (this.ORCVModel.IsKITUAlredyPersist(bCode))
            {
                return;
            }

            // Cleared only after the early checks, so a rejected scan leaves the current row as it
            // was.
            this.CurData.Empty();

            decimal qtyServ;
            DateTime fitnessDateServ;
            // Resolves the scanned code to the article barcode and also returns a quantity and a
            // fitness date taken from the code.
            string barcodeResultCIS = this.MainModel.GetArticleByBarcode(bCode, out qtyServ, out fitnessDateServ);
            // A repeat of the previous article extends that row only when units need not be kept
            // apart: the row is unmarked, marking is off, or it is an OSU or non-mark-remain row.
            // The previous barcode must also not be a weight barcode. Example: two scans of the
            // same unmarked piece item give one row whose QuantityReading is raised by one.
            if (PrevData.Barcode == barcodeResultCIS && 
                (!PrevData.IsMarked || !MainActivity.Instance.IsMark || PrevData.IsNonMarkRemain || PrevData.IsOSU) &&
                !this.ORCVModel.MainModel.IsWeight(PrevData.Barcode, true)
            )
            {
                AddEqualPrevBC(bCode, barcodeResultCIS, isWeight, qtyServ, fitnessDateServ, isMark, isAlco, onGetBcData);
            }
            else
            {
                // Different article: the previous row is committed first, but only if it was
                // identified locally (IsPersist); the commit result is ignored.
                if (!string.IsNullOrEmpty(PrevData.Barcode) && PrevData.IsPersist)
                {
                    AddLogRow(Previose, (sndr, result) => { return; });
                }

                // Package codes go to the base-class server check, which reports through
                // onGetBcData itself.
                if (this.MainModel.IsBarcodePK(bCode))
                {
                    GetAndCheckPKSRV1(_model.ParentDlg, this.ORCVModel.BO, bCode,
                                      this.ORCVModel.ProcData.GUID, "ORCV", onGetBcData);

                    return;
                }

                if (this.ORCVModel.IsKITU(bCode))
                {
                    string msg = string.Empty;
                    decimal quantity = 0, maxQty = 0;
                    string article = "", name = "";
                    if (!this.ORCVModel.IsKITUValid(bCode, out msg, out quantity, out maxQty, out article, out name))
                    {
                        MessageBox.Show(msg, "Внимание!", MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                        onGetBcData(this, new Tuple<bool, string>(false, msg));
                    }
                    else
                    {
						// A positive quantity from validation opens a dialog to choose how many
						// units to add, with maxQty passed as its limit; zero means the whole
						// package is added after a yes/no question.
						if(quantity > 0)
						{
							SelectQuantityKitu(bCode, quantity, maxQty, article, name, onGetBcData);
						}
						else
						{
                            string msg1 = $"Прочитан код упаковки КИТУ \"{bCode}\". " +
                                          "Добавить все товары упаковки в журнал?";
                            // A positive count is inserted into the question so the user sees how
                            // many units the package holds.
                            var addedQty = this.ORCVModel.GetAddedKITUQty(bCode);
                            if (addedQty > 0)
                            {
                                msg1 = $"Прочитан код упаковки КИТУ \"{bCode}\". " +
                                       $"Добавить все товары упаковки (в кол. {addedQty}) в журнал?";
                            }
							MessageBox.Show(msg1, "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
								(sndr1, ev1) =>
								{
									if (ev1 == DialogResult.Yes)
									{
										// When IsCrash is set, a mismatch reason must be chosen
										// first; if the reason dialog returns null nothing is
										// written and onGetBcData is not called.
										if (_model.IsCrash)
										{
											var tabbedPage = (ORCVProcDlg)_model.ParentDlg;
											tabbedPage.Navigation.PushModalAsync(
												new ORCVMismReasonDlg(tabbedPage, (sndr, res) =>
												{
													tabbedPage.Navigation.PopModalAsync();
													if (res != null &&
														this.ORCVModel.AddLogKITUDB(bCode, 0, res))
													{
														onGetBcData(this, new Tuple<bool, string>(false, ""));
													}
												}
											));
										}
										else
										{
											if (this.ORCVModel.AddLogKITUDB(bCode, 0, null))
											{
												onGetBcData(this, new Tuple<bool, string>(false, ""));
											}
										}
									}
									else
									{
										// Declining reports false with an empty message.
										onGetBcData(this, new Tuple<bool, string>(false, ""));
									}
								});
						}
                    }
                    // KITU codes never fall through to the single-article path below.
                    return;
                }

                // The fitness date from the code is set before InitMainData fills the rest of the
                // row.
                CurData.TimeFitness = fitnessDateServ;
                InitMainData(bCode, barcodeResultCIS, isWeight, qtyServ, isMark);

                // Local lookup with false as the second argument; the server-reply path repeats it
                // with true.
                CallemexBarCodeDataORCV bdata = _model.GetBCDataWithLayoutDB(barcodeResultCIS, false);

                if (bdata == null)
                {
                    // Unknowns holds articles learned from an earlier server lookup, so a known
                    // barcode does not trigger the server question again.
                    SmUnknownArticle unk = ORCVModel.Unknowns.Find(barcodeResultCIS);
                    if (unk != null)
                    {
                        AddUnknownArticleData(unk, bCode, isWeight, isMark, isAlco, onGetBcData);
                    }
                    else
                    {
                        GetArticleByBarcodeSRV(isMark, isAlco, bCode, barcodeResultCIS, isWeight, qtyServ, onGetBcData);
                    }
                }
                else
                {
                    AddIdentifiedArticle(bCode, barcodeResultCIS, isWeight, qtyServ,
                                         bdata, isMark, isAlco, onGetBcData);
                }
            }
        }

        /// <summary>
        /// Keeps the modal dialog in tabbedPage.QtyKituDlg while it is open. A result of zero or
        /// less adds nothing; a positive result writes that many units of the package to the log.
        /// Both outcomes report false with an empty message and clear QtyKituDlg.
        /// </summary>
        private void SelectQuantityKitu(string KITU, decimal defaultQty, decimal maxQty, string article, string name, EventHandler<Tuple<bool, string>> onGetBcDatа)
        {
			var tabbedPage = (ORCVProcDlg)_model.ParentDlg;
			tabbedPage.QtyKituDlg = new QuantityKituDlg(this.ORCVModel, KITU, defaultQty, maxQty, article, name, (sndr, ev) =>
			{
				tabbedPage.Navigation.PopModalAsync();
				if(ev <= 0)
				{
					onGetBcDatа(this, new Tuple<bool, string>(false, ""));
				}
				else
				{
					this.ORCVModel.AddLogKITUDB(KITU, ev, null);
					onGetBcDatа(this, new Tuple<bool, string>(false, ""));
				}
				tabbedPage.QtyKituDlg = null;
			});
			tabbedPage.Navigation.PushModalAsync(tabbedPage.QtyKituDlg);
		}

        /// <summary>
        /// Extra handling applies only when the mark is already stored and the document has both
        /// IsConfidentReceive and IsFixCauseDivergence set. In that case the user is offered a move
        /// of the unit between the accepted and defective logs. Returning true stops the scan
        /// whatever the answer, because the question is answered later.
        /// </summary>
        protected override bool IsKIZPersist(string bCode, bool isMark)
        {
            if(isMark && _model.IsMarkAlredyPersist(bCode) && _model.ProcData.IsConfidentReceive && _model.ProcData.IsFixCauseDivergence)
            {
                var crash = _model.GetMarkReason(bCode);
                // IsCrash is set and the stored mark has no reason, so the user is offered the log
                // row to set one.
                if(_model.IsCrash && crash == null)
                {
                    MessageBox.Show($"КИЗ {bCode} уже присутствует в журнале " +
                                    "принятых. Переместить товар в бракованные?",
                                    "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    (sndr1, ev1) =>
                                    {
                                        if (ev1 == DialogResult.Yes)
                                        {
                                            var log = ((ORCVProcDlg)_model.ParentDlg).LogPage;
                                            if(_model.IsReloadLog)
                                            {
                                                log.ReloadLog();
                                            }
                                            // The log is searched by the code returned from
                                            // CutCIS_GTINSerial, not by the raw scanned string.
                                            var str = BarcodeRecognizer.CutCIS_GTINSerial(bCode, false);
                                            if(log.FindInLog(str))
                                            {
                                                log.StartLogRowDlg(true);
                                            }
                                            else
                                            {
                                                MessageBox.Show("Ошибка поиска КИЗ в журнале",
                                                                "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            }
                                        }
                                    });
                    return true;
                }
                else if(crash != null && !_model.IsCrash)
                {
                    MessageBox.Show($"КИЗ {bCode} уже присутствует в журнале бракованных. " +
                                    "Переместить товар в принятые?",
                                    "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    (sndr1, ev1) =>
                                    {
                                        if (ev1 == DialogResult.Yes)
                                        {
                                            _model.UpdateORCVLogRow(bCode, null);
                                            var log = ((ORCVProcDlg)_model.ParentDlg).LogPage;
                                            if(_model.IsReloadLog)
                                            {
                                                log.ReloadLog();
                                            }
                                        }
                                    });
                    return true;
                }
                else
                {
                    return IsKIZPersistProc(bCode, isMark);
                }
            }
            else
            {
                return IsKIZPersistProc(bCode, isMark);
            }
        }

        /// <summary>
        /// Rejects a mark already stored in the model, or one equal to the previous row's mark,
        /// naming the accepted or defective log according to IsCrash. Because &amp;&amp; binds
        /// tighter than ||, the PrevData comparison applies even when isMark is false.
        /// </summary>
        protected bool IsKIZPersistProc(string bCode, bool isMark)
        {
            if (isMark && _model.IsMarkAlredyPersist(bCode) ||
                (PrevData != null && bCode == PrevData.Mark))
            {
                string str = "принятых";
                if(_model.IsCrash)
                {
                    str = "бракованных";
                }
                MessageBox.Show($"КИЗ {bCode} уже присутствует в журнале {str}.",
                                "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Starts the current row as a copy of the previous one and replaces its fitness date and
        /// weight flag.
        /// </summary>
        private void AddEqualPrevBC(string bCode, string barcode, bool isWeight, decimal quantity,
                                    DateTime fitnessDate, bool isMark, bool isAlco, EventHandler<Tuple<bool, string>> OnGetBcData)
        {
			CurData = Previose.Copy();
			CurData.TimeFitness = fitnessDate;
			CurData.IsWeight = isWeight;
			// A weight barcode commits the previous row and sets the current quantity from the
			// weight; any other barcode simply counts one more reading.
			if(isWeight)
			{
				if(!string.IsNullOrEmpty(PrevData.Barcode))
				{
					AddLogRow(Previose, (sndr1, result) => { return; });
				}
				SetCurWeightQtyBC(quantity);
			}
			else
			{
				CurData.QuantityReading++;
			}

			CallemexBarCodeDataORCV bdata = _model.GetBCDataWithLayoutDB(barcode, false);
			// Without local article data, TryAddQty receives zero as the quantity.
			decimal qtyCalc = bdata == null ? 0 : bdata.Quantity;
			TryAddQty(bCode, qtyCalc, isMark, isAlco, (sndr1, result) =>
			{
				OnGetBcData(this, new Tuple<bool, string>(result, string.Empty));
			});
        }

        /// <summary>
        /// Asks before querying the server; declining adds the code as an unknown article. In the
        /// reply, a non-empty element 4 is a package code, re-checked with a PK| prefix. Non-null
        /// elements 0 and 1 mean the server knows the article. Anything else falls back to a local
        /// lookup with true.
        /// </summary>
        private void GetArticleByBarcodeSRV(bool isMark, bool isAlco, string bCode, string barcode, bool isWeight, decimal quantity, EventHandler<Tuple<bool, string>> OnGetBcData)
        {
            MessageBox.Show($"Не найден товар со штрихкодом \"{barcode}\" в заказе \"{this.ORCVModel.ProcData.DocID}\".\n" +
                            "Проверить принадлежность штрихкода товару заказа на сервере? ",
                            "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
            (sndr1, ev1) =>
            {
                if (ev1 == DialogResult.Yes)
                {
                    MainModel.GetArticleByBarcodeSRV(barcode, this.ORCVModel.BO, false,
                                                     (sndr, res) =>
                                                     {
                                                         string strPK = string.Empty;
                                                         bool handled = false;
                                                         try
                                                         {
                                                             if (res != null && res.Length > 4 && res[4] != null)
                                                             {
                                                                 strPK = res[4].ToString();
                                                             }

                                                             if (!string.IsNullOrEmpty(strPK))
                                                             {
                                                                 strPK = "PK|" + strPK;
                                                                 GetAndCheckPKSRV1(_model.ParentDlg, ORCVModel.BO, strPK,
                                                                                   ORCVModel.ProcData.GUID, "ORCV", OnGetBcData);
                                                             }
                                                             else if (res != null && res.Length > 1 && res[0] != null && res[1] != null)
                                                             {
                                                                 // When AddArticleDataFromSRV returns null, the card
                                                                 // type is taken from element 2 if present.
                                                                 if (AddArticleDataFromSRV(res, isWeight) == null)
                                                                 {
                                                                     if (res.Length > 2 && res[2] != null)
                                                                     {
                                                                         CurData.CardType = Convert.ToInt32(res[2]);
                                                                     }
                                                                 }
                                                                 // Non-package articles are cached in Unknowns, so
                                                                 // the next scan of this barcode takes the Unknowns
                                                                 // path in OnScan.
                                                                 if (CurData.CardType != Convert.ToInt32(CallemexCardType.Packing))
                                                                 {
                                                                     ORCVModel.Unknowns.Add(new SmUnknownArticle(CurData.Barcode, CurData.Article,
                                                                                                                 CurData.SubArticle, CurData.QuantityBarcode,
                                                                                                                 CurData.ShortName));
                                                                 }
                                                             }
                                                             else
                                                             {
                                                                 // Setting handled keeps the finally block from
                                                                 // adding a quantity a second time on this path.
                                                                 handled = true;
                                                                 CallemexBarCodeDataORCV bdata = _model.GetBCDataWithLayoutDB(barcode, true);
                                                                 if (bdata == null)
                                                                 {
                                                                     AddUnknownArticle(bCode, OnGetBcData);
                                                                 }
                                                                 else
                                                                 {
                                                                     AddIdentifiedArticle(bCode, barcode, isWeight, quantity,
                                                                                          bdata, isMark, isAlco, OnGetBcData);
                                                                 }
                                                             }
                                                         }
                                                         finally
                                                         {
                                                             // This runs even if the handling above throws, so
                                                             // the callback still fires for any non-package
                                                             // reply not already handled above. With no local
                                                             // data the quantity defaults to one.
                                                             if (string.IsNullOrEmpty(strPK) && !handled)
                                                             {
                                                                 CallemexBarCodeDataORCV bdata = _model.GetBCDataWithLayoutDB(barcode, true);
                                                                 var qtyCalc = bdata == null ? 1 : bdata.Quantity;
                                                                 TryAddQty(bCode, qtyCalc, isMark, isAlco, (sndr2, result) =>
                                                                 {
                                                                     // Mark fields are set only after TryAddQty reports;
                                                                     // OSU and non-mark-remain are copied from bdata when
                                                                     // it exists.
                                                                     if (isMark)
                                                                     {
                                                                         CurData.IsMarked = true;
                                                                         if (bdata != null)
                                                                         {
                                                                             CurData.IsOSU = bdata.IsOSU;
                                                                             CurData.IsNonMarkRemain = bdata.IsNonMarkRemain;
                                                                         }
                                                                         CurData.Mark = bCode;
                                                                     }
                                                                     OnGetBcData(this, new Tuple<bool, string>(result, string.Empty));
                                                                 });
                                                             }
                                                         }
                                                     });
                }
                else
                {
                    AddUnknownArticle(bCode, OnGetBcData);
                }
            });
        }

        /// <summary>
        /// When the article has a layout and the 1.55 version check passes, layout, remain and show
        /// level are refreshed from the server before the row is filled; a null reply keeps the
        /// local values. Every branch ends in AddIdentifiedArticleData.
        /// </summary>
        private void AddIdentifiedArticle(string bCode, string barcode, bool isWeight, decimal quantity,
                                          CallemexBarCodeDataORCV bdata, bool isMark, bool isAlco, EventHandler<Tuple<bool, string>> OnGetBcData)
        {
            if (!string.IsNullOrEmpty(bdata.Layout) && MainModel.IsValidSupermagVersion("1.55"))
            {
                MainModel.GetArticleLayoutRemain(this.ORCVModel.BO, bdata.Article, this.ORCVModel.ProcData.LocID,
                                                 (sndr, res) =>
                                                 {
                                                     if (res != null)
                                                     {
                                                         bdata.Layout = res.Description;
                                                         bdata.Remain = res.Remain;
                                                         bdata.ShowLevel = res.ShowLevel;
                                                         AddIdentifiedArticleData(bCode, barcode, isWeight, quantity, bdata, isMark, isAlco, OnGetBcData);
                                                     }
                                                     else
                                                     {
                                                         AddIdentifiedArticleData(bCode, barcode, isWeight, quantity, bdata, isMark, isAlco, OnGetBcData);
                                                     }
                                                 });
            }
            else
            {
                AddIdentifiedArticleData(bCode, barcode, isWeight, quantity, bdata, isMark, isAlco, OnGetBcData);
            }
        }

        /// <summary>
        /// Fills the current row from local article data and sets IsPersist, so OnScan commits this
        /// row when a different article is scanned next.
        /// </summary>
        private void AddIdentifiedArticleData(string bCode, string barcode, bool isWeight, decimal quantity,
                                              CallemexBarCodeDataORCV bdata, bool isMark, bool isAlco, EventHandler<Tuple<bool, string>> OnGetBcData)
        {
			CurData.Article = bdata.Article;
			CurData.IsPersist = true;
			CurData.SubArticle = bdata.SubArticle;
			CurData.ShortName = bdata.ShortName;
			CurData.QuantityBarcode = bdata.Quantity;
			// For marked codes, a positive GS1 quantity in the code overrides the row's barcode
			// quantity, while TryAddQty below still receives bdata.Quantity.
			if(isMark)
			{
                decimal qty = _model.BarcodeRecognizer.GetGS1Quantity(bCode);
				if(qty > 0)
				{
					Current.QuantityBarcode = qty;
                }
            }
            CurData.MasurementId = Convert.ToInt32(bdata.MasurementId);
			Current.WithDue = bdata.WithDue;
			Current.MaxPrice = bdata.MaxPrice;
			CurData.Price = bdata.Price;
			CurData.CardType = bdata.DataType;
            CurData.IsMarked = bdata.IsMarked;
            CurData.IsOSU = bdata.IsOSU;
            CurData.IsNonMarkRemain = bdata.IsNonMarkRemain;
			TryAddQty(bCode, bdata.Quantity, isMark, isAlco, (sndr1, result) =>
			{
				OnGetBcData(this, new Tuple<bool, string>(result, string.Empty));
			});
		}

		/// <summary>
		/// Unknown articles are not persisted rows and carry no VAT flag (WithDue null) before the
		/// base handling runs.
		/// </summary>
		protected override void AddUnknownArticle(string bCode, EventHandler<Tuple<bool, string>> onGetBcData)
		{
			CurData.IsPersist = false;
			Current.WithDue = null;

			base.AddUnknownArticle(bCode, onGetBcData);
		}

		#region

		/// <summary>
		/// Reloads the spec first so the search sees current data; barcodes not found there use the
		/// base dialog.
		/// </summary>
		protected override void InputQuantityDlg(string barcode, EventHandler<bool> onGetBcData)
		{
			var tabbedPage = (ORCVProcDlg)_model.ParentDlg;
			ORCVProcPageSpec page = tabbedPage.SpecPage;
			page.ReloadSpec();
			if(page.FindInSpec(barcode, false))
			{
				ORCVSelectQuantityDlg dlgORCV = tabbedPage.InputQuantityORCVDlg;
				// When a quantity dialog is already open, the call reports false instead of
				// opening a second one.
				if(dlgORCV == null && tabbedPage != null)
				{
					Callemex_Barcode data = new Callemex_Barcode();
					data.Type = 0;
					data.Barcode = barcode;
					data.Quantity = -1;

					// The chosen quantity becomes the row's barcode quantity and marks the row as
					// weight; success means that quantity is positive.
					dlgORCV = new ORCVSelectQuantityDlg(_model, page.CurrentItem, data, (sndr, qty) =>
					{
						CurData.IsWeight = true;
						CurData.QuantityBarcode = qty.Quantity;
						onGetBcData(this, CurData.QuantityBarcode > 0);
						tabbedPage.Navigation.PopModalAsync();
						tabbedPage.InputQuantityORCVDlg = null;
					});
					tabbedPage.Navigation.PushModalAsync(dlgORCV);
				}
				else
				{
					onGetBcData(this, false);
				}
			}
			else
			{
				base.InputQuantityDlg(barcode, onGetBcData);
			}
		}
		#endregion

		/// <summary>
		/// When IsCrash is set, a row is logged only with a selected reason (CurMismReasonId of 0
		/// or more); without one a warning is shown and OnAdd is never called. The reason id is
		/// written into the row passed in, which may be Previose.
		/// </summary>
		public void AddLogRow(ORCVLogRow data, EventHandler<bool> OnAdd)
		{
			var tabbedPage = (ORCVProcDlg)_model.ParentDlg;
			if(_model.IsCrash)
			{
				if(tabbedPage.ScanPage.CurMismReasonId < 0)
				{
					MessageBox.Show("Выберите причину несоответствия!", "Внимание!", MessageBoxButtons.OK,
									MessageBoxIcon.Hand);
					return;
				}
				data.IdMismReason = tabbedPage.ScanPage.CurMismReasonId;
			}
			_model.AddLogRow(data, OnAdd);
		}
	}
}
