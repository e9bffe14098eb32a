/*
 * A WinForms combo box that searches a list as the user types and keeps a single Guid selection.
 * Typing records a flag and a timestamp. On key-up, if the text changed and no search is running,
 * SearchList waits for a 500 ms pause and asks the list provider for matches. For entity lists it
 * may ask an employee or location provider instead, chosen from the parsed input. ResetItems
 * always rebuilds the drop-down from _resultsList plus shared blank, New and Browse rows, and the
 * Browse row opens a dialog for picking one or more items. _lastSelected holds the last committed
 * item, which Escape and focus loss bring back, and committed changes are announced through
 * SelectedIdChanged and PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    /// <summary>
    /// PropertyChanged is always raised with the name SelectedId, so bindings to SelectedId refresh
    /// whenever RaiseSelectedIdChanged runs.
    /// </summary>
    [DefaultProperty("ListType")]
    public class ListSearchComboBox : ComboBox, INotifyPropertyChanged
    {
        #region Private/internal data

        /// <summary>
        /// All instances share the blank, New and Browse rows, and code tells them apart from real
        /// results by comparing against these objects. Each gets a fresh random Guid rather than a
        /// real id.
        /// </summary>
        private static TWKeyValuePair _blankItem = new TWKeyValuePair("", Guid.NewGuid()); //use a static and only create 1 blank row
        private static TWKeyValuePair _addNewItem = new TWKeyValuePair(" <New...> ", Guid.NewGuid());
        private static TWKeyValuePair _browseItem = new TWKeyValuePair(" <Browse...> ", Guid.NewGuid());
        /// <summary>
        /// Holds the current search matches. ResetItems copies them into Items between the special
        /// rows, so changes here show only after ResetItems runs.
        /// </summary>
        private List<TWKeyValuePair> _resultsList = new List<TWKeyValuePair>();
        private ListType _listType;
        /// <summary>
        /// The last committed real item. Escape, focus loss and a cancelled browser fall back to
        /// it.
        /// </summary>
        private TWKeyValuePair _lastSelected;
        /// <summary>
        /// Set while the browser dialog is open, so the LostFocus the dialog causes does not
        /// restore or clear the selection.
        /// </summary>
        private bool _showingBrowser;
        /// <summary>
        /// The search info of the last successful search, used to prefill the browser. It is
        /// cleared after browsing, on a failed search and on short input.
        /// </summary>
        private ISearchInfo _lastSearchInfo;
        /// <summary>
        /// False while SearchList runs, so key-ups during the typing delay do not start a second
        /// search.
        /// </summary>
        private volatile bool _canSearch = true;
        /// <summary>
        /// Set by TextUpdate and cleared on each key-up, so only keys that changed the text lead to
        /// a search.
        /// </summary>
        private bool _textUpdated;
        /// <summary>
        /// The time of the last text change; FurtherInput measures the typing pause from it.
        /// </summary>
        private DateTime _textUpdatedAt;
        /// <summary>
        /// The value last pushed in through SelectedValue; IsDirty compares the current selection
        /// with it.
        /// </summary>
        private Guid? _externalValue;
        /// <summary>
        /// SearchList reads this after its delay, so a single match is auto-selected only if the
        /// last key released was Return.
        /// </summary>
        private Keys _lastKeyUp;
        private IContainer components = null;
        #endregion Private Data

        #region Events

        /// <summary>
        /// This event fires whenever the selection changes.
        /// Use this to detect when to update databindings
        /// </summary>
        public event EventHandler<EventArgs> SelectedIdChanged;

        /// <summary>
        /// This event fires when the selected Id changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// If the selected control is in the multiple selection mode, this event
        /// fires after the selection is changed on the browser
        /// </summary>
        public event EventHandler<ListSearchBrowserSelectionEventArgs> BrowserSelection;

        #endregion Events

        #region Constructor/Destructor

        /// <summary>
        /// Creates a new instance of this control.
        /// </summary>
        public ListSearchComboBox()
        {
            InitializeComponent();

            // Defaults: no New row and a blank row. The handlers wired below carry all of the
            // search and restore behaviour.
            AddNewOption = false;
            AddBlankOption = true;
            IsTWEntitiesSearch = false;

            this.TextUpdate += OnTextUpdate;
            this.LostFocus += OnLostFocus;
            this.KeyUp += OnKeyUp;
            this.SelectionChangeCommitted += OnSelectionChangeCommitted;
            this.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion Constructor

        #region Public properties
        [Category("List Settings")]
        public bool AddNewOption { get; set; }

        [Category("List Settings")]
        public bool AddBlankOption { get; set; }

        [Category("List Settings")]
        public bool IsTWEntitiesSearch { get; set; }

        /// <summary>
        /// Setting the list type replaces SearchProvider with a ListSearchProvider for that type,
        /// so a custom SearchProvider must be assigned after ListType.
        /// </summary>
        [Category("List Settings")]
        public ListType ListType
        {
            get => _listType;
            set
            {
                _listType = value;
                SearchProvider = new ListSearchProvider(_listType);
            }
        }

        [Category("List Settings")]
        public bool AllowSelectGlobalCostCodes { get; set; }

        [Category("List Settings")]
        [DefaultValue(false)]
        public bool AllowMultipleBrowserSelections { get; set; }

        public IListSearchProvider SearchProvider { get; set; }

        /// <summary>
        /// Gets or sets the Id of the selected Model in the control.
        /// </summary>
        public Guid? SelectedValue
        {
            // Null when nothing is selected or a special row is selected, otherwise the item's
            // Guid.
            get => IsValidSelection(SelectedKvp) ? (Guid?)SelectedKvp.Value : null;
            set
            {
                // On this early exit _externalValue keeps its earlier value and no event fires.
                if (value.HasValue && SelectedKvp?.Value == value)
                {
                    //value is already set, do nothing;
                    //this avoids double checking when OnSelectedIndexChanged also checks any other value that the selected keyvalue might have
                    return;
                }

                // Recorded first, so IsDirty is false once the value is found and selected. When
                // the id cannot be found the selection ends up null, and IsDirty turns true.
                _externalValue = value;

                _canSearch = true;
                _lastSelected = null;

                if (value == null)
                {
                    ClearItemsAndSelection();
                    return;
                }

                //look in current list of items
                TWKeyValuePair selected = _resultsList.FirstOrDefault(i => i.Value == value);

                //not in current list, search it
                if (selected != null)
                {
                    SelectedItem = selected;
                    RaiseSelectedIdChanged();
                    _lastSelected = selected;
                }
                else
                {
                    // An id that is not among the current results is fetched from the provider
                    // synchronously. On success the results shrink to that one item, so the
                    // drop-down holds only it.
                    Cursor.Current = Cursors.WaitCursor;
                    selected = SearchProvider.GetKvpById(value.Value);
                    Cursor.Current = Cursors.Default;

                    if (selected != null)
                    {
                        _resultsList.Clear();
                        _resultsList.Add(selected);
                        ResetItems();
                        SelectedItem = selected;
                        _lastSelected = selected;
                    }
                    else
                    {
                        //value doesn't exist as an option for this combo
                        SelectedIndex = -1;
                        SelectedItem = null;
                    }
                    RaiseSelectedIdChanged();
                }
            }
        }

        #region public SelectedId


        /// <summary>
        /// Gets or sets the Id of the selected item.
        /// </summary>
        public Guid? SelectedId
        {
            get => SelectedValue;
            set => SelectedValue = value;
        }
        #endregion



        public string SelectedItemText
        {
            get => SelectedKvp?.Key;
            set { }
        }

        /// <summary>
        /// For example, after SelectedId = A the user picks B: SelectedValue is B and
        /// _externalValue is A, so IsDirty is true. Picking A again makes it false.
        /// </summary>
        public bool IsDirty => SelectedValue != _externalValue;

        #endregion

        #region Private properties

        private bool BrowseSelected
        {
            get { return SelectedKvp == _browseItem; }
        }

        private bool AddNewSelected
        {
            get { return SelectedKvp == _addNewItem; }
        }

        private bool BlankRowSelected
        {
            get { return SelectedKvp == _blankItem; }
        }

        /// <summary>
        /// Null when nothing is selected or when SelectedItem is not a TWKeyValuePair.
        /// </summary>
        public TWKeyValuePair SelectedKvp
        {
            get { return SelectedItem as TWKeyValuePair; }
        }
        #endregion

        #region Protected methods/events

        /// <summary>
        /// Forces the DropDown style so text can be typed. When nothing has been selected before
        /// the control is shown, Items is filled with just the special rows.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.DropDownStyle = ComboBoxStyle.DropDown;
            _canSearch = true;

            if (SelectedItem == null)
            {
                _lastSelected = null;
                ResetItems();
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Only records that the text changed and when; the search itself starts from OnKeyUp.
        /// </summary>
        private void OnTextUpdate(object sender, EventArgs e)
        {
            _textUpdated = true;
            _textUpdatedAt = DateTime.Now;
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            _lastKeyUp = e.KeyCode;

            // Pressing Return on text that exactly equals a current result's key commits that
            // result without another search.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                TWKeyValuePair matchingText = _resultsList.FirstOrDefault(i => i.Key == Text);

                //Matches the content of the textbox
                if (matchingText != null)
                {
                    _resultsList.Clear();
                    _resultsList.Add(matchingText);
                    ResetItems();
                    SelectedItem = matchingText;
                    _lastSelected = matchingText;
                    RaiseSelectedIdChanged();
                    return;
                }
            }

            // Navigation and commit keys never start a search and reset the changed-text flag.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                _textUpdated = false;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the drop-down and brings back the last committed item, or clears
                // everything when there is none. e.Handled stops further processing of the key.
                _canSearch = true;
                DroppedDown = false;
                _resultsList.Clear();
                if (_lastSelected != null)
                {
                    _resultsList.Add(_lastSelected);
                    ResetItems();
                    SelectedItem = _lastSelected;
                    RaiseSelectedIdChanged();
                }
                else
                {
                    ClearItemsAndSelection();
                }

                e.Handled = true;
                _textUpdated = false;
            }
            else
            {
                if (_textUpdated && _canSearch)
                {
                    //Only trigger a search when text has actually been modified since the last time
                    //this prevents re-firing the search when non-data-modifying keys are pressed,
                    //such as with keyboard shortcuts.
                    _ = SearchList();
                }

                // Cleared for every other key as well, so a later key that edits nothing does not
                // search again.
                _textUpdated = false;
            }
        }

        /// <summary>
        /// A real selected item becomes the committed one, and its key replaces any typed text.
        /// Otherwise the last committed item is restored. With neither, leftover text or a special
        /// row is cleared without raising SelectedIdChanged.
        /// </summary>
        private void OnLostFocus(object sender, EventArgs e)
        {
            DroppedDown = false;

            if (_showingBrowser)
            {
                return;
            }

            TWKeyValuePair selected = SelectedKvp;

            if (IsValidSelection(selected))
            {
                bool changedSelection = _lastSelected != selected;
                _lastSelected = selected;
                Text = selected.Key;
                if (changedSelection)
                {
                    RaiseSelectedIdChanged();
                }
            }
            else if (_lastSelected != null)
            {
                _resultsList.Clear();
                _resultsList.Add(_lastSelected);
                ResetItems();
                SelectedItem = _lastSelected;
                Text = _lastSelected.Key;

                // Raised even when the restored id equals the previous SelectedId.
                RaiseSelectedIdChanged();
            }
            else if (selected != null || !String.IsNullOrEmpty(Text))
            {
                ClearItemsAndSelection(false);
            }

            _canSearch = true;
        }

        /// <summary>
        /// Runs when the user picks a row. The blank row with nothing committed is ignored. Browse
        /// opens the dialog: several chosen items clear the combo and go to BrowserSelection, while
        /// getting back the committed item just reselects it without events. Otherwise the results
        /// shrink to the chosen item, which becomes committed. For the blank or New row everything
        /// is cleared instead. SelectedIdChanged then fires.
        /// </summary>
        private void OnSelectionChangeCommitted(object sender, EventArgs e)
        {
            if (BlankRowSelected && _lastSelected == null)
            {
                return;
            }

            bool canRaiseEvent = true;
            TWKeyValuePair selectedKvp;

            if (BrowseSelected)
            {
                //launch the browser
                _canSearch = true;
                _showingBrowser = true;

                List<TWKeyValuePair> selected = ShowBrowser();
                _showingBrowser = false;

                if (selected.Count > 1)
                {
                    ClearItemsAndSelection(false);
                    RaiseBrowserSelection(selected);
                    return;
                }

                // A cancelled dialog returns a one-item list holding _lastSelected, which the next
                // check catches.
                selectedKvp = selected[0];
                if (selectedKvp == _lastSelected)
                {
                    SelectedItem = selectedKvp;
                    return;
                }
            }
            else
            {
                selectedKvp = SelectedKvp;
            }

            // Rebuilding with only the chosen item keeps earlier search results out of the next
            // drop-down.
            _resultsList.Clear();

            if (IsValidSelection(selectedKvp))
            {
                _resultsList.Add(selectedKvp);
            }

            ResetItems();

            if (IsValidSelection(selectedKvp))
            {
                SelectedItem = selectedKvp;
                _lastSelected = selectedKvp;
            }
            else
            {
                SelectedItem = null;
                _lastSelected = null;
            }

            RaiseSelectedIdChanged();
            _lastSearchInfo = null;
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index change, including one made in code, re-enables searching.
            _canSearch = true;
        }

        #endregion

        #region Searching

        /// <summary>
        /// Implements functionality to show the custom list browser,
        /// and get back the selected value.
        /// </summary>
        /// <returns>The selected items, or the last selection when cancelled.</returns>
        private List<TWKeyValuePair> ShowBrowser()
        {
            // Prefills the browser with the last search, or with the committed item's text when
            // there was none.
            ISearchInfo searchInfo = _lastSearchInfo ?? CreateSearchInfo(_lastSelected?.Key);

            frmListBrowser browser = new frmListBrowser(SearchProvider, searchInfo, _lastSelected, AllowMultipleBrowserSelections);

            List<TWKeyValuePair> selected = browser.ShowDialog(this) == DialogResult.OK
                ? browser.SelectedItems
                : new List<TWKeyValuePair>(new[] { _lastSelected });

            // Cleared so the next browse starts from the committed item's text unless a new search
            // runs first.
            _lastSearchInfo = null;

            return selected;
        }

        /// <summary>
        /// A debounced search. It blocks further searches, waits for a typing pause, then searches
        /// only when the formatted input is longer than two characters. For example, three
        /// characters search, while two clear the list. Results or failure are applied through
        /// Invoke. Shorter input clears the items but keeps the typed text with the cursor at its
        /// end, and empty input also drops the committed item. Searching is re-enabled at the end.
        /// </summary>
        private async Task SearchList()
        {
            _canSearch = false;

            await FurtherInput();

            ISearchInfo searchInfo = CreateSearchInfo(Text);

            if (searchInfo.FormattedInput.Length > 2)
            {
                bool error = false;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    _resultsList = GetSearchResults(searchInfo);
                }
                catch
                {
                    error = true;
                    _lastSearchInfo = null;
                    _resultsList.Clear();
                }

                this.Invoke(new MethodInvoker(() =>
                {
                    Cursor.Current = Cursors.Default;

                    ResetItems();
                    if (error)
                    {
                        DroppedDown = false;
                        _lastSelected = null;
                        Text = "search failed, please try again";
                        SelectionStart = 0;
                        SelectionLength = Text.Length;
                    }
                    else if (_resultsList.Any())
                    {
                        // A single match after Return goes through SelectedValue, which finds it
                        // in _resultsList, selects it and records it as _externalValue.
                        if (_lastKeyUp == Keys.Return && _resultsList.Count == 1)
                        {
                            //only 1 match and user pressed enter, auto select it
                            DroppedDown = false;
                            SelectedValue = _resultsList[0].Value;
                        }
                        else
                        {
                            DroppedDown = true;
                            SelectionStart = searchInfo.OriginalInput.Length; //move the cursor to the end of the text so the dropdown doesn't move
                        }
                    }
                    else
                    {
                        SelectionStart = Text.Length; //move the cursor to the end of the text so the dropdown doesn't move
                    }
                }));
            }
            else
            {
                _lastSearchInfo = null;
                _resultsList.Clear();

                if (searchInfo.OriginalInput.Length == 0)
                {
                    _lastSelected = null;
                }

                this.Invoke(new MethodInvoker(() =>
                {
                    // ClearItemsAndSelection wipes _lastSelected and Text, so both are put back
                    // afterwards. It raises SelectedIdChanged only when the input is empty, the
                    // one case where _lastSelected was already cleared above.
                    TWKeyValuePair lastSelected = _lastSelected;
                    ClearItemsAndSelection(searchInfo.OriginalInput.Length == 0);
                    _lastSelected = lastSelected;
                    DroppedDown = false;
                    Text = searchInfo.OriginalInput;
                    if (searchInfo.OriginalInput.Length > 0)
                    {
                        SelectionStart = searchInfo.OriginalInput.Length;
                    }
                }));
            }

            _canSearch = true;
        }

        /// <summary>
        /// Returns once 500 ms have passed since the last text change. For example, if the last
        /// change was 200 ms ago it waits 300 ms, then rechecks. A keystroke during the wait moves
        /// _textUpdatedAt, so it waits again, and only a pause of at least 500 ms ends the loop.
        /// </summary>
        private async Task FurtherInput() //this allows a typing delay
        {
            TimeSpan elapsed = DateTime.Now - _textUpdatedAt;
            int waitMilliseconds = 500 - (int)elapsed.TotalMilliseconds;
            while (waitMilliseconds > 0)
            {
                await Task.Delay(waitMilliseconds);
                elapsed = DateTime.Now - _textUpdatedAt;
                waitMilliseconds = 500 - (int)elapsed.TotalMilliseconds;
            }
        }

        /// <summary>
        /// Leaves only the special rows, empties the text and forgets the committed item. Callers
        /// pass false when the clearing should not be reported, as on focus loss or a multi-item
        /// browse.
        /// </summary>
        public void ClearItemsAndSelection(bool raiseChangedEvent = true)
        {
            _resultsList.Clear();
            ResetItems();
            Text = "";
            SelectedItem = null;
            _lastSelected = null;
            if (raiseChangedEvent)
            {
                RaiseSelectedIdChanged();
            }
        }

        /// <summary>
        /// Items are always rebuilt in this order: the blank row if enabled, the New row if
        /// enabled, the current results, and the Browse row last.
        /// </summary>
        private void ResetItems()
        {
            Items.Clear();

            if (AddBlankOption)
            {
                Items.Add(_blankItem);
            }

            if (AddNewOption)
            {
                Items.Add(_addNewItem);
            }

            Items.AddRange(_resultsList.ToArray());

            Items.Add(_browseItem);
        }

        /// <summary>
        /// Null becomes empty text. IsTWEntitiesSearch picks which ISearchInfo parses the query,
        /// and the simple one also carries the global cost code setting.
        /// </summary>
        private ISearchInfo CreateSearchInfo(string query)
        {
            query = query ?? "";

            return IsTWEntitiesSearch
                ? (ISearchInfo)new TWEntitiesSearchInfo(query)
                : new SimpleSearchInfo(query, AllowSelectGlobalCostCodes);
        }

        /// <summary>
        /// Entity list types may switch to an employee or location provider, depending on how the
        /// parsed input is marked. The search is synchronous, and the info is recorded for the
        /// browser only when it succeeds.
        /// </summary>
        private List<TWKeyValuePair> GetSearchResults(ISearchInfo searchInfo)
        {
            IListSearchProvider searchProvider = SearchProvider;

            if (ListType == ListType.Entities)
            {
                searchProvider = GetEntitiesSearchProvider(searchInfo);
            }

            if (ListType == ListType.TransferrableEntities)
            {
                searchProvider = GetTransferrableEntitiesSearchProvider(searchInfo);
            }

            List<TWKeyValuePair> results = searchProvider.Search(searchInfo.FormattedInput, false);

            _lastSearchInfo = searchInfo;
            return results;
        }

        /// <summary>
        /// Falls back to the configured provider when the input is neither an employee search nor a
        /// location search.
        /// </summary>
        private IListSearchProvider GetEntitiesSearchProvider(ISearchInfo searchInfo)
        {
            IListSearchProvider listSearchProvider = SearchProvider;

            if (searchInfo.IsEmployeeSearch)
            {
                listSearchProvider = new ListSearchProvider(ListType.Employees);
            }
            else if (searchInfo.IsLocationSearch)
            {
                listSearchProvider = new ListSearchProvider(ListType.Locations);
            }

            return listSearchProvider;
        }

        /// <summary>
        /// Makes the same choice as the method above, using the transferrable employee and location
        /// lists.
        /// </summary>
        private IListSearchProvider GetTransferrableEntitiesSearchProvider(ISearchInfo searchInfo)
        {
            IListSearchProvider listSearchProvider = SearchProvider;

            if (searchInfo.IsEmployeeSearch)
            {
                listSearchProvider = new ListSearchProvider(ListType.TransferrableEmployees);
            }
            else if (searchInfo.IsLocationSearch)
            {
                listSearchProvider = new ListSearchProvider(ListType.TransferrableLocations);
            }

            return listSearchProvider;
        }

        #endregion Searching

        #region Utilities

        /// <summary>
        /// Both notifications fire together, and PropertyChanged always names SelectedId.
        /// </summary>
        private void RaiseSelectedIdChanged()
        {
            SelectedIdChanged?.Invoke(this, EventArgs.Empty);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedId"));
        }

        private void RaiseBrowserSelection(List<TWKeyValuePair> selectedItems)
        {
            BrowserSelection?.Invoke(this, new ListSearchBrowserSelectionEventArgs(selectedItems));
        }

        /// <summary>
        /// Cost center and cost code lists need the JC_And_B right to be enabled. Other list types
        /// pass an empty right name, so their result rests on how IsEntitledTo treats it.
        /// </summary>
        public void SetEnabled(bool enabled)
        {
            string right = "";

            switch (ListType)
            {
                case ListType.CostCenters:
                case ListType.CostCodes:
                    right = "JC_And_B";
                    break;
            }

            Enabled = enabled && Business.TWUser.Instance.IsEntitledTo(right);
        }

        /// <summary>
        /// A real item is anything non-null that is not one of the three shared special rows.
        /// </summary>
        private static bool IsValidSelection(TWKeyValuePair selected)
        {
            return selected != null && selected != _blankItem && selected != _addNewItem && selected != _browseItem;
        }

        #endregion Utilities
    }
}
