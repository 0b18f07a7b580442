/*
 * A Xamarin.Forms page for the photo attachments of the job held by its model. It takes camera
 * photos into the folder from License.GetInsertionsPath, lists the attachments, previews, zooms
 * and deletes them, and sends unsent ones to the server. SetModel must run first, since Reload and
 * the handlers read through _model. Reload rebuilds the list from ORCVModel.GetInsDocs and clears
 * the selection; adding, deleting and sending all call it. Camera use is serialized by a
 * semaphore, and a successful photo save ends in a marker exception that OnCamera swallows.
 */
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static DraneRex.Dialogs.MessageBox;
using static DraneRex.Dialogs.ZoomImageDlg;
using PermissionStatus = Plugin.Permissions.Abstractions.PermissionStatus;

using System.IO;
using DraneRex.Controls;

namespace DraneRex.ORCV
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVProcPageIns : ContentPage
    {
        /// <summary>
        /// Marker message thrown once a photo is saved; OnCamera looks for this text in the
        /// exception message to tell a finished capture from a real error.
        /// </summary>
        const string CAMERAFINISHEXCEPTIOM = nameof(CAMERAFINISHEXCEPTIOM);
        private ORCVProcModel _model;

        /// <summary>
        /// Shortcuts through _model; they throw a NullReferenceException until SetModel has run.
        /// </summary>
        private ORCVModel ORCVModel => _model.ORCVModel;
        private Callemex_ORCVJob ProcData => ORCVModel.ProcData;

        /// <summary>
        /// диалоговое окно просмотра изображений
        /// </summary>
        private ZoomImageDlg _zoomDlg;

        /// <summary>
        /// Initial and maximum count 1, so only one camera session runs at a time; a second tap
        /// waits until the first OnCamera releases it in finally.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlim;
        /// <summary>
        /// Last row picked in the list; set only in OnSelectItem and reset to null by every Reload.
        /// </summary>
        private ListItem _selectedItem;

        /// <summary>
        /// Pinch state: startScale is the page scale when a gesture begins, currentScale carries
        /// over between gestures, and xOffset/yOffset hold the translation saved when the last
        /// gesture completed.
        /// </summary>
        private double startScale;
        private double currentScale;
        private double xOffset;
        private double yOffset;

        /// <summary>
        /// установить модель
        /// </summary>
        /// <param name="model">модель</param>
        public ORCVProcPageIns()
        {
            InitializeComponent();
            _semaphoreSlim = new SemaphoreSlim(1, 1);
        }

        public void SetModel(ORCVProcModel model)
        {
            _model = model;
            ImageStack.BackgroundColor = BaseControl.BtDisableColor;
            InsertionDocsLayout.BackgroundColor = BaseControl.BtDisableColor;
            InsDocsView.SeparatorColor = BaseControl.BackGroundColor;
            Reload();
        }

        /// <summary>
        /// перезагрузить страницу
        /// </summary>
        private void Reload()
        {
            // A new collection replaces the old one on each call, so the old selection object is
            // no longer in the list.
            Items = new ObservableCollection<ListItem>(ORCVModel.GetInsDocs());
            _selectedItem = null;

            ImageStack.HeightRequest = MainStack.Height - InsertionDocsLayout.Height - BottomStack.Height;
            btSend.IsVisible = _model.ProcData.IsSended;
        }

        /// <summary>
        /// обработчик изменения размера страницы
        /// </summary>
        /// <param name="sender">отправитель</param>
        /// <param name="e">параметры события</param>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            // The list height follows the page width: a MainStack 400 units wide gives a list 120
            // high.
            InsDocsView.HeightRequest = MainStack.Width * 0.3;
        }

        #region Камера

        /// <summary>
        /// обработчик нажатия кнопки камеры
        /// </summary>
        /// <param name="sender">отправитель</param>
        /// <param name="e">параметры события</param>
        private async void OnCamera(object sender, EventArgs e)
        {
            // Taken before the permission checks so overlapping taps queue instead of opening the
            // camera twice.
            await _semaphoreSlim.WaitAsync();
            try
            {
                var cameraStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
                var writeStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
                // Both permissions are requested together only if either is missing, and the
                // results replace both statuses; capture runs only when both end up Granted.
                if (cameraStatus != PermissionStatus.Granted || writeStatus != PermissionStatus.Granted)
                {
                    var results =
                        await CrossPermissions.Current.RequestPermissionsAsync(new[]
                            {Permission.Camera, Permission.Storage});

                    cameraStatus = results[Permission.Camera];
                    writeStatus = results[Permission.Storage];
                }
                if (cameraStatus == PermissionStatus.Granted && writeStatus == PermissionStatus.Granted)
                {
                    // If no photo comes back (null), it is still passed on, and LoadPhotoAsync
                    // then returns without doing anything.
                    var photo = await MediaPicker.CapturePhotoAsync();
                    await LoadPhotoAsync(photo);
                }
                else
                    await DisplayAlert("Permissions Denied", "Unable to take photos.", "OK");
            }
            catch (Exception ex)
            {
                // A successful LoadPhotoAsync always lands here through the marker throw; only
                // exceptions without the marker text are reported, wrapped with a context message.
                if (!ex.Message.Contains(CAMERAFINISHEXCEPTIOM))
                    ErrorHandler.Report(new Exception("Ошибка добавления вложения", ex));
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        /// <summary>
        /// загрузить фото
        /// </summary>
        /// <param name="photo">снятое фото</param>
        private async Task LoadPhotoAsync(FileResult photo)
        {
            // A null photo returns normally, without the marker exception, so nothing is reported.
            if (photo == null)
                return;

            // The name has one-second resolution, e.g. "DraneRex 05.03.2024_14.07.09.jpg"; two
            // photos saved within the same second get the same path.
            var newFileName = $"DraneRex {DateTime.Now:dd.MM.yyyy_HH.mm.ss}.jpg";
            var insPath = License.GetInsertionsPath();
            var newFile = Path.Combine(insPath, newFileName);

            // The captured image is copied into the insertions folder, and both streams are closed
            // before the model records the path.
            using (var stream = await photo.OpenReadAsync())
            using (var newStream = File.OpenWrite(newFile))
                await stream.CopyToAsync(newStream);

            ImageS.Source = ImageSource.FromFile(newFile);
            // The model records the new path and Reload rebuilds the list from it. That also
            // clears the selection, while the preview keeps showing the new photo.
            ORCVModel.AddInsDoc(newFile);
            Reload();

            // Thrown on purpose after success; OnCamera recognises and discards it, so any other
            // caller would see it as an error.
            throw new Exception(CAMERAFINISHEXCEPTIOM);
        }

        #endregion

        #region Список вложений

        /// <summary>
        /// обработчик нажатия кнопки просмотра
        /// </summary>
        /// <param name="sender">отправитель</param>
        /// <param name="e">параметры события</param>
        private async void OnView(object sender, EventArgs e)
        {
            // Checks run in order: an empty list, then nothing selected in the view, then whether
            // a zoom dialog is already open; while one is open, further taps do nothing.
            if (Items == null || Items.Count == 0)
                Show("Файлы вложений отсутствуют!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (InsDocsView.SelectedItem == null)
                Show("Выберите вложение для просмотра!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (_zoomDlg == null)
            {
                // A row's Value holds the attachment's file path.
                var selectItem = _selectedItem.Value as string;
                // The close callback pops the modal and clears _zoomDlg so a later tap can open a
                // new dialog.
                _zoomDlg = new ZoomImageDlg(selectItem, 
                    (sndr, ev) => { Navigation.PopModalAsync(); _zoomDlg = null; });
                await Navigation.PushModalAsync(_zoomDlg);
            }
        }
        #endregion

        /// <summary>
        /// обработчик нажатия кнопки удаления
        /// </summary>
        /// <param name="sender">отправитель</param>
        /// <param name="e">параметры события</param>
        private void OnDelete(object sender, EventArgs e)
        {
            if (Items == null || Items.Count == 0)
            {
                Show("Файлы вложений отсутствуют!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (_selectedItem == null)
            {
                Show("Выберите вложение для удаления!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The model drops the selected path, the preview is blanked with an empty path, and
            // the list is rebuilt.
            var olditem = _selectedItem.Value as string;
            ORCVModel.DelInsDoc(olditem);
            ImageS.Source = ImageSource.FromFile("");
            Reload();
        }

        #region Отправка вложений

        /// <summary>
        /// Lazy query over the current Items: rows with IsChecked false count as not yet sent, and
        /// the filter reruns each time the result is enumerated.
        /// </summary>
        public IEnumerable<ListItem> GetNotSendedInsertions()
        {
            return Items.Where(x => !x .IsChecked);
        }

        /// <summary>
        /// обработчик нажатия кнопки передачи
        /// </summary>
        /// <param name="sender">отправитель</param>
        /// <param name="e">параметры события</param>
        private void OnSend(object sender, EventArgs e)
        {
            // Reload runs first, so the checks below see the model's current list.
            Reload();

            if (Items == null || Items.Count == 0)
            {
                Show("Файлы вложений отсутствуют!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var notSendedItems = GetNotSendedInsertions();
            // Count() enumerates the lazy query over Items.
            if (notSendedItems == null || notSendedItems.Count() == 0)
            {
                Show("отсутствуют не переданные файлы вложений.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Sending starts only from the confirmation box's callback; the callback given to
            // SendInsertedDocs reloads the list so it shows whatever the model holds afterwards.
            Show("Передать не отправленные вложения на сервер?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                (sndr1, ev1) =>
            {
                // Any exception thrown while starting the send is discarded without a message.
                try
                {
                    ORCVModel.MainModel.SendInsertedDocs(
                        ProcData,
                        ProcData.ProcessID,
                        ORCVModel.SHORT_PROCNAME,
                        ProcData.GUID,
                        ORCVModel.MainModel, (sndr2, ev2) =>
                        {
                            Reload();
                        });
                }
                catch (Exception)
                {
                }
            });
        }
        #endregion

        #region Наборы данных

        /// <summary>
        /// Raised after each list selection with the original SelectedItemChangedEventArgs, so an
        /// owner can react to the pick.
        /// </summary>
        public event EventHandler ItemSelected;
        /// <summary>
        /// No backing field: the list view's ItemsSource is the store, and the getter returns null
        /// if it holds another collection type.
        /// </summary>
        public ObservableCollection<ListItem> Items
        {
            get => InsDocsView.ItemsSource as ObservableCollection<ListItem>;
            set => InsDocsView.ItemsSource = value;
        }
        /// <summary>
        /// обработчик выбора элемента списка
        /// </summary>
        /// <param name="sender">отправитель</param>
        /// <param name="e">параметры события</param>
        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            // A null selection keeps the previous _selectedItem, and the preview is reloaded from
            // that item.
            if (e.SelectedItem != null)
                _selectedItem = e.SelectedItem as ListItem;

            var selectItem = _selectedItem.Value as string;
            ImageS.Source = ImageSource.FromFile(selectItem);


            OnItemSelected(e);
        }

        /// <summary>
        /// сработка события выбора элемента списка
        /// </summary>
        private void OnItemSelected(SelectedItemChangedEventArgs e)
        {
            ItemSelected?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// обновить список вложений
        /// </summary>
        public void RefreshInsertions()
        {
            // Public entry for an owner to rebuild the list after the model changed outside this
            // page.
            Reload();
        }

        private void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            // The anchor moves to the top-left corner so scaling grows right and down, and
            // translation alone decides which part is visible.
            if (e.Status == GestureStatus.Started)
            {
                // Запомним стартовый масштаб
                startScale = Content.Scale;
                Content.AnchorX = 0;
                Content.AnchorY = 0;
            }

            if (e.Status == GestureStatus.Running)
            {
                // Вычилим масштаб, относительно размеров страницы
                currentScale += (e.Scale - 1) * startScale;
                // Each update adds the step scaled by startScale: startScale 2 and e.Scale 1.1 add
                // 0.2. The result never drops below 1.
                currentScale = Math.Max(1, currentScale);

                // Получим координаты, относительно изображения, без учета масштабирования
                // используя известный масштаб и старые смещения TranslationX/Y
                // Формулы рассчитаны так, чтобы можно было посмотреть на любую точку изображения, не только на центр
                double renderedX = (Content.X + xOffset) / Width;
                // renderedX is the content's left edge as a fraction of page width, deltaX is page
                // width over scaled content width, and originX converts the pinch point into a
                // fraction of the content.
                double deltaX = Width / (Content.Width * startScale);
                double originX = (e.ScaleOrigin.X - renderedX) * deltaX;

                double renderedY = (Content.Y + yOffset) / Height;
                double deltaY = Height / (Content.Height * startScale);
                double originY = (e.ScaleOrigin.Y - renderedY) * deltaY;
                // The target shifts the content so the pinch point stays in place: with content
                // filling the page at rest, a pinch at the centre (0.5) up to scale 2 gives
                // targetX = −0.5 × width.
                double targetX = xOffset - originX * Content.Width * (currentScale - startScale);
                double targetY = yOffset - originY * Content.Height * (currentScale - startScale);

                // Установим новые смещение, относительно изменения масштаба
                Content.TranslationX =
                    Math.Min(0, Math.Max(targetX, -Content.Width * (currentScale - 1)));
                // Each axis is clamped to between −size × (scale − 1) and 0 so the scaled content
                // keeps covering the page: at width 400 and scale 2, X stays within [−400, 0].
                Content.TranslationY =
                    Math.Min(0, Math.Max(targetY, -Content.Height * (currentScale - 1)));

                // Обновим масштаб
                Content.Scale = currentScale;
            }

            // Offsets are stored only on Completed; a cancelled gesture keeps the old
            // xOffset/yOffset while the translation it set stays.
            if (e.Status == GestureStatus.Completed)
            {
                // Сохраним смещения
                xOffset = Content.TranslationX;
                yOffset = Content.TranslationY;
            }
        }
    }
}
