/*
 * Lets the user pick an application server address, a database and a storage location, and hands
 * the result back through a callback. The constructor loads the fields from saved settings. The
 * Test button parses "host[:port]" and connects through ModalWorker. On success it saves the
 * address and groups the returned location records by database name into _locationMap. Picking a
 * database clears the chosen location, and the location dialog reads its list from _locationMap,
 * so a successful test has to come before a location can be chosen. OK checks the three fields,
 * writes them into _userData and settings, and calls the callback; back calls it with null.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DraneRex.Objects;
using DraneRex.Core;
using DraneRex.Server;

namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectServerDlg : ContentPage
    {
        /// <summary>
        /// Maps a database name to the location records from the last successful test. It is
        /// cleared and refilled on each success and stays empty until then, so OnStoreLoc finds no
        /// entry and does nothing.
        /// </summary>
        private Dictionary<string, List<LoginLocationRecord>> _locationMap; 
        /// <summary>
        /// Data edited by this page and handed to the callback on OK; the constructor and Test make
        /// sure it is never null.
        /// </summary>
        private RegisterUserData _userData;
        /// <summary>
        /// First positive BodyStack height seen in OnSizeChanged, kept as the minimum height for
        /// BodyGrid.
        /// </summary>
        private double _bodyStackHeight;
        /// <summary>
        /// Called with the filled _userData on OK, or with null when the user backs out; the sender
        /// argument is always null.
        /// </summary>
        private EventHandler<RegisterUserData> _onSelectHandler;
        /// <summary>
        /// Location picked in the list dialog, reset to null whenever the database changes; OK
        /// copies its ID and name only when it is set.
        /// </summary>
        private Callemex_Location _currentLocation;
        private string _curIp;

        public SelectServerDlg(RegisterUserData userData, EventHandler<RegisterUserData> onSelectHandler)
        {
            InitializeComponent();
            _userData = userData ?? new RegisterUserData();
            _onSelectHandler = onSelectHandler;
            _locationMap = new Dictionary<string, List<LoginLocationRecord>>();
            // FillData writes into XAML controls, so it must run after InitializeComponent.
            FillData();
            IPAdress.IsEnabled = true;
            // A storage location can be chosen only once a database name is known.
            StoreLoc.IsEnabled = !String.IsNullOrEmpty(_userData.Database);
            SetTestResult(TestResult.None, 0);
        }

        #region Events Handlers

        private void OnTest(object sender, EventArgs e)
        {
            OnTest();
        }

        /// <summary>
        /// Shows the icon and caption for a test state; the port appears only in the Good caption.
        /// </summary>
        private void SetTestResult(TestResult result, ushort port)
        {
            switch (result)
            {
                case TestResult.None:
                    TestImage.Source = "Help1.png";
                    lbTest.Text = "Не тестировано";
                    break;
                case TestResult.Good:
                    TestImage.Source = "Valid1.png";
                    lbTest.Text = String.Format("Успешно\n(порт: {0})", port);
                    break;
                case TestResult.Error:
                    TestImage.Source = "Error1.png";
                    lbTest.Text = "Ошибка";
                    break;
                case TestResult.Running:
                    TestImage.Source = null;
                    lbTest.Text = "Подключение...";
                    break;
            }
        }

        private void OnTest()
        {
            Test(IsTestWIFI.IsToggled);
        }

        private void Test(bool isTestWIFI)
        {
            ushort port = 0;
            string ip = SafeString.AvoidNull(IPAdress.Text).Trim();
            if (_userData == null)
            {
                _userData = new RegisterUserData();
            }
            if (String.IsNullOrEmpty(ip))
            {
                MessageBox.Show("Не задан IP адрес сервера", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string server = ip;
            // A successful test writes the host, without its port, back into both IPAdress.Text
            // and _userData.Host. Retesting unchanged text therefore skips parsing and reuses the
            // stored port.
            bool changedServer = server != _userData.Host;
            if (changedServer)
            {
                int idx = server.IndexOf(':');
                if (idx >= 0)
                {
                    try
                    {
                        string p = server.Substring(idx + 1);
                        // Convert.ToUInt16 throws on text that is not numeric or is above 65535
                        // (for example "abc" or "70000"), and the catch falls back to the default
                        // port.
                        port = Convert.ToUInt16(p);
                    }
                    catch (Exception)
                    {
                        port = ServerDescription.AppServerTerminalTcpPort;
                    }
                    // Only the part before the colon is kept as the host name.
                    server = server.Substring(0, idx);
                }
                else
                {
                    // With no colon, the default port is used.
                    port = ServerDescription.AppServerTerminalTcpPort;
                }
            }
            else
            {
                port = _userData.Port;
            }
            RegisterServerData data = new RegisterServerData(server, port);
            // The first delegate does the connection and sets the tuple result; the second handles
            // the outcome. Item1 holds the location records and Item2 is the no-WiFi flag.
            ModalWorker.Run(
                "Подключение к серверу приложений", 
                data,
                new EventHandler<TaskWorkEventArgs<RegisterServerData, Tuple<List<LoginLocationRecord>, bool>>>(
                    (s, e) =>
                    {
                        bool isLocalNet;
                        e.Result = TerminalNetConnector.ConnectServer(server, port, isTestWIFI, IsPing.IsToggled, true, out isLocalNet);
                        // On a local network the result of ConnectServer is replaced by the one
                        // from SelectServerConnect, using the same WiFi and ping switches.
                        if (isLocalNet)
                        {
                            e.Result = TerminalNetConnector.SelectServerConnect(isTestWIFI, IsPing.IsToggled);
                        }
                    }),
                new EventHandler<RunWorkerCompletedEventArgs<Tuple<List<LoginLocationRecord>, bool>>>(
                    (s, e) =>
                    {
                        try
                        {
                            if (e.Result != null)
                            {
                                // Item2 means no WiFi was found. Answering Yes reruns Test with
                                // the WiFi check off, and nothing is saved in this round.
                                if (e.Result.Item2)
                                {
                                    MessageBox.Show(
                                        "Отсутствует WiFi соединение. Продолжить работу с использованием мобильного интернета?",
                                        "Внимание!",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        (sndr, ev) =>
                                        {
                                            if (ev == DialogResult.Yes)
                                            {
                                                Test(false);
                                            }
                                        });
                                }
                                else
                                {
                                    SetTestResult(TestResult.Good, port);
                                    // The raw text, including any ":port", is stored in the
                                    // address history, while the field itself is then set to the
                                    // bare host.
                                    SaveIPAdress(ip);
                                    if (changedServer)
                                    {
                                        _userData.Host = server;
                                        // A different host makes the previously chosen database
                                        // meaningless, so it is cleared.
                                        _userData.Database = String.Empty;
                                    }
                                    _userData.Port = port;
                                    IPAdress.Text = server;

                                    FillDataFromServer(e.Result.Item1);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A cancelled run only resets the indicator; any other failure is
                            // reported and shown as an error.
                            if (e.Cancelled)
                            {
                               SetTestResult(TestResult.None, port);
                            }
                            else
                            {
                                ErrorHandler.Report(ex);
                                SetTestResult(TestResult.Error, port);
                            }
                        }
                    }));
        }

        private void SetDataBases(string[] items)
        {
            lbDataBase.SetVariants(items, "Выбор базы данных");
        }

        /// <summary>
        /// Groups records by DatabaseName and keeps their order within each group. For example,
        /// records A(db1), B(db2), C(db1) become db1:[A, C] and db2:[B], which gives two database
        /// variants.
        /// </summary>
        private void FillDataFromServer(List<LoginLocationRecord> localLocations)
        {
            _locationMap.Clear();
            SetDataBases(null);
            if (localLocations != null)
            {
                for (int n = 0; n < localLocations.Count; n++)
                {
                    List<LoginLocationRecord> locations;
                    if (!_locationMap.TryGetValue(localLocations[n].DatabaseName, out locations))
                    {
                        locations = new List<LoginLocationRecord>();
                        _locationMap[localLocations[n].DatabaseName] = locations;
                    }
                    locations.Add(localLocations[n]);
                }
                string[] variants = new string[_locationMap.Count];
                int i = 0;
                foreach (string key in _locationMap.Keys)
                {
                    variants[i] = key;
                    i++;
                }
                SetDataBases(variants);
                // Restores the previously chosen database name, then overrides it when the server
                // returned exactly one database.
                lbDataBase.Text = SafeString.AvoidNull(_userData.Database);
                if (_locationMap.Count == 1)
                {
                    lbDataBase.Text = variants[0];
                }
            }
        }

        /// <summary>
        /// Sizes scale with the smaller side of the page. For a 600×900 page: image column 100,
        /// test button 150, OK button 300.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            TestImageWidth.Width = new GridLength(Math.Min(Width, Height) / 6);
            BtTestWidth.Width = new GridLength(Math.Min(Width, Height) / 4 );

            TestImage.WidthRequest = Math.Min(Width, Height) / 6;
            btTest.WidthRequest = Math.Min(Width, Height) / 4;

            btOK.WidthRequest = Math.Min(Width, Height) / 2;

            if ((_bodyStackHeight == 0) && (BodyStack.Height > 0))
            {
                _bodyStackHeight = BodyStack.Height;
            }
            // h is MainStack's height minus twice TopStack's height and four spacings. BodyGrid
            // takes the larger of h and the first measured body height, so its content can scroll
            // inside a BodyScroll of height h.
            double h = MainStack.Height - TopStack.Height - MainStack.Spacing * 4 - TopStack.Height;
            BodyGrid.HeightRequest = Math.Max(h, _bodyStackHeight);
            BodyScroll.HeightRequest = h;
        }

        private void OnOK(object sender, EventArgs e)
        {
            string ip = Safe.AvoidNull(IPAdress.Text).Trim();
            string bd = Safe.AvoidNull(lbDataBase.Text).Trim();
            string locStore = Safe.AvoidNull(StoreLoc.Text).Trim();
            if (String.IsNullOrEmpty(ip))
            {
                MessageBox.Show("Не задан сервер приложений", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            if (String.IsNullOrEmpty(bd))
            {
                MessageBox.Show("Не задана база данных", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            if (String.IsNullOrEmpty(locStore))
            {
                MessageBox.Show("Не задано место хранения", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // After a successful test the field holds the bare host; Port keeps the value set
                // by Test.
                _userData.Host = ip;
                _userData.Database = bd;
                if (_currentLocation != null)
                {
                    _userData.LocationId = _currentLocation.ID;
                    _userData.LocName = _currentLocation.Name;
                }
                UserSettings.SetLastData(_userData);
                UserSettings.SetTestNetValues(IsTestWIFI.IsToggled, IsPing.IsToggled);
                // The settings are saved before the callback, so they persist whatever the
                // callback does with the page.
                _onSelectHandler(null, _userData);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled; closing the page is left to the
            // callback.
            _onSelectHandler(null, null);
            return true;
        }
        #endregion

        #region Methods

        private void SetIPAdresesVariants(string[] items)
        {
            IPAdress.SetVariants(items, "Выбор адреса сервера приложений");
        }

        private void FillData()
        {
            string[] variants = UserSettings.GetIpAdresess(out _curIp);
            IPAdress.Text = SafeString.AvoidNull(_curIp);
            SetIPAdresesVariants(variants);
            lbDataBase.Text = _userData.Database;
            StoreLoc.Text = _userData.LocName;
            bool isTestWIFI, isPing;
            UserSettings.GetTestNetValues(out isTestWIFI, out isPing);
            IsTestWIFI.IsToggled = isTestWIFI;
            IsPing.IsToggled = isPing;
        }

        /// <summary>
        /// Example: history ["a"], current "a", new ip "b". "b" is appended, the picker gets ["a",
        /// "b"], and "b" is stored as current. If ip already equals the current address, nothing is
        /// written.
        /// </summary>
        private void SaveIPAdress(string ip)
        {
            string curIp;
            string[] variants = UserSettings.GetIpAdresess(out curIp);
            if (ip == curIp)
            {
                return;
            } 
            List < string > list = new List<string>(variants);
            if (!list.Contains(ip))
            {
                list.Add(ip);
                variants = list.ToArray();
                SetIPAdresesVariants(variants);
            }
            UserSettings.SetIpAdresses(variants, ip);
        }

        /// <summary>
        /// Any database change drops the chosen location, because locations belong to one database.
        /// </summary>
        private void OnDataBaseChange(object sender, EventArgs e)
        {
            string bd = lbDataBase.Text;
            SetCurrentLocation(null);
            StoreLoc.IsEnabled = !String.IsNullOrEmpty(bd);
        }

        private void OnBack(object sender, EventArgs e)
        {
            _onSelectHandler(null, null);
        }

        private void OnStoreLoc(object sender, EventArgs e)
        {
            SelectLocationsListDlg dlg;
            string bd = lbDataBase.Text;
            if (String.IsNullOrEmpty(bd))
            {
                MessageBox.Show("Не выбрана база данных!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            List<LoginLocationRecord> locList = null;
            // A database that is missing from the last test's results produces no dialog and no
            // message.
            if (_locationMap.TryGetValue(bd, out locList))
            {
                if ((locList == null) || (locList.Count == 0))
                {
                    MessageBox.Show(
                        String.Format("В базе данных \"{0}\" отсутствуют локальные места хранения", bd),
                        "Внимание!", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Hand);
                }
                else
                {
                    dlg = new SelectLocationsListDlg(locList, 
                        new EventHandler<Callemex_Location>(
                            (sndr1, location) =>
                                {
                                    // The list dialog is closed before the picked location is
                                    // shown in StoreLoc.
                                    Navigation.PopModalAsync();
                                    dlg = null;
                                    SetCurrentLocation(location);
                                }));
                    Navigation.PushModalAsync(dlg);
                }
            }
        }

        private void SetCurrentLocation(Callemex_Location location)
        {
            _currentLocation = location;
            StoreLoc.Text = (_currentLocation == null) ? String.Empty : _currentLocation.Name;
        }


        #endregion 

    }
}
