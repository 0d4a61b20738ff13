/*
 * Provides a pop-up completion list for text boxes. A registered box's KeyDown opens the list when
 * a trigger key from SmartSenseKeys is pressed. While the list is open, navigation keys move the
 * selection, and Tab or Enter insert the selected item at the caret. Opening first raises
 * SmartSenseOpening so handlers can fill Items; the list is then sized to its items, and the host
 * form given to the constructor is moved just below the caret. _targetedTextBoxBase holds the box
 * the list is open for and is null while closed; HideSmartSense clears it and resets that box's
 * AcceptsTab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Ixrilia.Windows.Controls
{
    public class SmartSenseList : ListBox
    {
        /// <summary>
        /// Opening and closing carry snapshots of the target box's text; Opened fires only after
        /// the popup has been placed and the first item selected.
        /// </summary>
        public event EventHandler<SmartSenseEventArgs> SmartSenseOpening;
        public event EventHandler<SmartSenseEventArgs> SmartSenseClosing;
        public event EventHandler<EventArgs> SmartSenseOpened;
        /// <summary>
        /// Caps how many rows the popup shows before the list scrolls; it is also the step for
        /// PageUp and PageDown.
        /// </summary>
        private int _displayItemCount;

        //maps textboxes to the parent form
        private Dictionary<TextBoxBase, Form> _textBoxToFormMap = new Dictionary<TextBoxBase, Form>();
        /// <summary>
        /// Each trigger is stored both as a key code and as its character. KeyDown checks the key
        /// side, while Backspace checks the character about to be deleted.
        /// </summary>
        private Dictionary<Keys, char> _smartSenseKeys = new Dictionary<Keys, char>();
        /// <summary>
        /// The box the list is currently open for, or null while closed; LocationChanged and Resize
        /// handlers ignore events while it is null.
        /// </summary>
        private TextBoxBase _targetedTextBoxBase = null;
        private Form _container = null;

        /// <summary>
        /// The container is the form that hosts the popup, and the list fills it. IntegralHeight is
        /// off so the height computed in ShowSmartSense is used exactly, and '.' is the default
        /// trigger.
        /// </summary>
        public SmartSenseList(Form container)
        {
            _container = container;
            this.Dock = DockStyle.None;
            this.Anchor = AnchorStyles.None;
            this.DisplayItemCount = 10;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.SmartSenseKeys.Add(Keys.OemPeriod, '.');
            this.IntegralHeight = false;
            this.ResizeRedraw = true;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            // SelectedIndex is set to 0 whenever the list opens, so an item is selected here.
            InsertSmartSenseText(this._targetedTextBoxBase, SelectedItem.ToString());
            HideSmartSense(this._targetedTextBoxBase);
            base.OnDoubleClick(e);
        }

        protected override void OnClick(EventArgs e)
        {

            base.OnClick(e);
            // Clicking the list takes focus, so focus goes back to the text box with its caret
            // kept.
            FocusTextBox(this._targetedTextBoxBase);
        }

        #region Public Properties

        public int DisplayItemCount
        {
            get { return _displayItemCount; }
            set { _displayItemCount = value; }
        }

        public Dictionary<Keys, char> SmartSenseKeys
        {
            get { return _smartSenseKeys; }
        }

        #endregion

        #region Registration

        /// <summary>
        /// Nothing opens until this is called for a box; each call adds one more handler, so
        /// registering a box twice runs its handlers twice.
        /// </summary>
        public void RegisterSmartSenseControl(TextBoxBase textBoxBase)
        {
            textBoxBase.KeyDown += new KeyEventHandler(TextControl_KeyDown);
            textBoxBase.HandleDestroyed += new EventHandler(Textbox_HandleDestroyed);
        }

        private void Textbox_HandleDestroyed(object sender, EventArgs e)
        {
            TextBoxBase source = sender as TextBoxBase;
            if (source == _targetedTextBoxBase)
            {
                HideSmartSense(_targetedTextBoxBase);
            }
        }

        private void ParentForm_LocationChanged(object sender, EventArgs e)
        {
            Form source = sender as Form;

            if (_targetedTextBoxBase == null)
                return;

            // Only the form mapped to the targeted box matters; hiding and showing again
            // recomputes the popup position from the caret's new screen location.
            if (_textBoxToFormMap[this._targetedTextBoxBase] == source)
            {
                HideSmartSense(this._targetedTextBoxBase);
                ShowSmartSense(this._targetedTextBoxBase);
            }
        }

        private void ParentForm_Resize(object sender, EventArgs e)
        {

            Form source = sender as Form;

            if (_targetedTextBoxBase == null)
                return;

            if (_textBoxToFormMap[this._targetedTextBoxBase] == source)
            {
                // A minimised form hides the popup; any other resize reopens it, which raises
                // SmartSenseOpening again.
                if (source.WindowState == FormWindowState.Minimized)
                    HideSmartSense(this._targetedTextBoxBase);
                else
                    ShowSmartSense(this._targetedTextBoxBase);
            }
        }

        #endregion

        public static Keys ResolveKey(char charToResolve)
        {
            switch (charToResolve)
            {
                case '.':
                    return Keys.OemPeriod;
                default:
                    // Any character other than '.' yields Keys.Zoom, which callers can treat as no
                    // mapping.
                    return Keys.Zoom; //unhandled;
            }
        }

        #region general show/hide operations

        private void ShowSmartSense(TextBoxBase textBoxBase)
        {
            // Items is checked right after this event, so a handler that fills or clears the list
            // decides whether the popup appears at all.
            this.OnSmartSenseOpening(new SmartSenseEventArgs()
            {
                CurrentToken = "$BM",
                FullTextFromCurrentCaret = textBoxBase.Text.Substring(0, textBoxBase.SelectionStart), //get full text from beginning up to current selection
                FullText = textBoxBase.Text //pass the full text, for overwriting over entire textbox
            });

            // An empty list closes the popup instead of showing it, raising SmartSenseClosing.
            if (this.Items.Count == 0)
            {
                HideSmartSense(textBoxBase);
                return;
            }


            int height = 0;

            // The popup shows all items up to DisplayItemCount rows, plus 4 pixels for the border.
            // For example, with ItemHeight 13, 3 items give 43, and 25 items with the default 10
            // give 134.
            if (this.Items.Count < this.DisplayItemCount)
            {
                height = (ItemHeight * Items.Count) + 4;
            }
            else
            {
                height = (ItemHeight * DisplayItemCount) + 4;
            }

            int maxwidth = 0;
            // The width comes from the widest item text in the list's font, plus 25 pixels added
            // below.
            foreach (object item in this.Items)
            {
                string currentItem = item as string;
                Size checkWidth = TextRenderer.MeasureText(currentItem, this.Font);
                if (maxwidth < checkWidth.Width)
                {
                    maxwidth = checkWidth.Width;
                }
            }


            

            // A box the list was open for before gives Tab back to focus navigation.
            if (this._targetedTextBoxBase != null && this._targetedTextBoxBase != textBoxBase)
                this._targetedTextBoxBase.AcceptsTab = false;
            this._targetedTextBoxBase = textBoxBase;
            // With AcceptsTab set, Tab reaches KeyDown instead of moving focus, so it can accept
            // an item.
            this._targetedTextBoxBase.AcceptsTab = true;
            Point pt = this.GetShowingLocation(textBoxBase);
            Size size = new Size(maxwidth+25, height);

            // The container form is placed in screen coordinates; the list is then put at its
            // origin and sized to fill it.
            this._container.Visible = true;
            this._container.Location = pt;
            this._container.Size = size;

            this.Location = new Point(0, 0);
            this.Size = this._container.Size;

            // At least one item exists here, because the empty case returned earlier.
            this.SelectedIndex = 0;

            OnSmartSenseOpened();

            FocusTextBox(this._targetedTextBoxBase);
        }

        private void FocusTextBox(TextBoxBase textbox)
        {
            // Focus can change the selection, so the caret index is saved first and then restored
            // with an empty selection.
            int pos = textbox.SelectionStart;
            textbox.Focus();
            textbox.SelectionStart = pos;
            textbox.SelectionLength = 0;
        }

        private void HideSmartSense(TextBoxBase textBoxBase)
        {
            // FullTextFromCurrentCaret is left null on closing; only opening fills it.
            OnSmartSenseClosing(new SmartSenseEventArgs()
            {
                CurrentToken = "dummy_token", //hide, no need yet
                FullText = textBoxBase.Text //pass the full text, for overwriting over entire textbox
            });
            this._container.Visible = false;

            // Returns Tab to focus navigation. Clearing the target afterwards makes later form
            // moves and resizes ignore this box.
            textBoxBase.AcceptsTab = false;

            this._targetedTextBoxBase = null;
        }

        #endregion

        private Point GetShowingLocation(TextBoxBase textBoxBase)
        {
            // Uses the position of the character left of the caret, moved down one font height
            // plus 2 pixels, so the popup appears under the text just typed.
            Point p = new Point((textBoxBase.GetPositionFromCharIndex((textBoxBase.SelectionStart - 1)).X), (textBoxBase.GetPositionFromCharIndex((textBoxBase.SelectionStart - 1)).Y) + textBoxBase.Font.Height + 2);
            Control parent = textBoxBase.Parent;

            if (parent != null)
            {
                // The box's Location is relative to its parent, so converting it through the
                // parent gives the box's screen origin. Without a parent, the point stays in the
                // box's own coordinates.
                Point parentScreenLocation = parent.PointToScreen(textBoxBase.Location);
                p = new Point(p.X + parentScreenLocation.X, p.Y + parentScreenLocation.Y);
            }


            return p;
        }

        private int GetTextBoxBaseCurrentLineNumber(TextBoxBase textBox)
        {
            // One-based line number of the caret.
            return textBox.GetLineFromCharIndex(textBox.SelectionStart) + 1;
        }

        private int GetTextBoxBaseCurrentColumnNumber(TextBoxBase textBox)
        {
            // One-based column, e.g. a caret at index 7 on a line starting at index 5 gives column
            // 3.
            return textBox.SelectionStart - textBox.GetFirstCharIndexOfCurrentLine() + 1;
        }

        private bool IsValidSmartSenseKey(Keys key)
        {
            if (this.SmartSenseKeys.ContainsKey(key))
                return true;


            return false;
        }

        private bool IsValidSmartSenseKey(char key)
        {
            if (this.SmartSenseKeys.ContainsValue(key))
                return true;


            return false;
        }

        private bool IsValidSmartSenseKey(string text)
        {
            // Exactly one character is needed, because it is matched against the trigger
            // characters.
            if (text.Length != 1)
                throw new Exception("Invalid string length provided!");

            return IsValidSmartSenseKey(text[0]);
        }

        #region KeyDown event handlers

        private void OperationalKeyDownHandler(TextBoxBase textBoxBase, KeyEventArgs e)
        {
            // KeyData includes modifiers, so, for example, Shift+Up matches no case and does
            // nothing here.
            switch (e.KeyData)
            {
                case Keys.Up:
                    if (this.SelectedIndex > 0) { this.SelectedIndex--; }
                    e.Handled = true;
                    break;
                case Keys.Down:
                    if (this.SelectedIndex < this.Items.Count - 1) { this.SelectedIndex++; }
                    e.Handled = true;
                    break;
                case Keys.PageUp:
                    // PageUp moves back by DisplayItemCount but stops at the first item; for
                    // example, index 7 goes to 0 and index 15 goes to 5 with the default 10.
                    if (this.SelectedIndex > 0)
                    {
                        int newIndex = this.SelectedIndex - this.DisplayItemCount;
                        if (newIndex < 0)
                            this.SelectedIndex = 0;
                        else
                            this.SelectedIndex = newIndex;
                    }
                    e.Handled = true;
                    break;
                case Keys.PageDown:
                    // PageDown stops at the last item; for example, index 20 of 25 items goes to
                    // 24.
                    if (this.SelectedIndex < this.Items.Count - 1)
                    {
                        int newIndex = this.SelectedIndex + this.DisplayItemCount;
                        if (newIndex > this.Items.Count - 1)
                            this.SelectedIndex = this.Items.Count - 1;
                        else
                            this.SelectedIndex = newIndex;
                    }
                    e.Handled = true;
                    break;
                case Keys.Tab:
                    // Inserts the item at the caret and closes the list. SuppressKeyPress stops
                    // the box from also typing a tab.
                    InsertSmartSenseText(textBoxBase, this.SelectedItem.ToString());
                    HideSmartSense(textBoxBase);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Enter:
                    // Handled like Tab; suppressing the key press stops a newline from being
                    // added.
                    InsertSmartSenseText(textBoxBase, this.SelectedItem.ToString());
                    HideSmartSense(textBoxBase);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Right:
                    break;
                // Escape closes the list but is not marked handled, so the text box still receives
                // it.
                case Keys.Escape:
                    HideSmartSense(textBoxBase);
                    break;
                case Keys.Back:
                    // At the start of the text Backspace deletes nothing.
                    if (textBoxBase.SelectionStart == 0)
                        break;

                    // Reads the single character left of the caret, the one Backspace will delete.
                    // The text box itself deletes it and moves the caret.
                    string backspaceString = GetTextFromCurrentCaret(textBoxBase, 0, -1);

                    // Deleting a trigger character closes the list.
                    if(IsValidSmartSenseKey(backspaceString))
                        HideSmartSense(textBoxBase);

                    break;
            }

            // Runs after every key, so the caret stays in the text box even after the list's
            // selection changes.
            FocusTextBox(textBoxBase);
        }

        /// <summary>
        /// Reads text near the caret by moving the caret, selecting, and putting the caret back. A
        /// negative endingOffset reads leftward, e.g. (0, -1) with the caret at 5 selects index 4,
        /// one character. A positive one reads endingOffset characters starting at startingOffset.
        /// </summary>
        private string GetTextFromCurrentCaret(TextBoxBase textbox, int startingOffset, int endingOffset)
        {
            string result = string.Empty;
            int originalCaretPos = textbox.SelectionStart; //save original position

            if (endingOffset > 0)
                MoveTextboxCaret(textbox, startingOffset);
            else
                MoveTextboxCaret(textbox, startingOffset + endingOffset);

            textbox.SelectionLength = endingOffset > 0 ? endingOffset : -endingOffset;
            result = textbox.SelectedText;
            textbox.SelectionStart = originalCaretPos; //restore original position

            return result;
        }

        private void MoveTextboxCaret(TextBoxBase textbox, int position)
        {
            // The move is relative to the current caret, not an absolute index.
            textbox.SelectionStart += position;
            textbox.SelectionLength = 0;
        }
        #endregion

        private void InsertSmartSenseText(TextBoxBase textBoxBase, string text)
        {
            int curPos = textBoxBase.SelectionStart;
            // The text is inserted at the selection start without removing any selected text, then
            // the caret is moved past it; e.g. "obj" with the caret at 3 and "Name" gives
            // "objName" with the caret at 7.
            textBoxBase.Text = textBoxBase.Text.Insert(textBoxBase.SelectionStart, text);
            textBoxBase.SelectionStart = curPos + text.Length; //move to end of inserted string
            textBoxBase.ScrollToCaret();
        }

        #region events

        private void TextControl_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxBase source = (TextBoxBase)sender;

            // A trigger key reopens the list even if it is already open. The event is not marked
            // handled, so the trigger character is still typed.
            if (IsValidSmartSenseKey(e.KeyData))
            {
                ShowSmartSense(source);
            }
            else
            {
                // Other keys act only while the list is visible.
                if (this.Visible == false)
                    return;

                OperationalKeyDownHandler(source, e);
            }
        }

        private void TextBoxBase_VisibleChanged(object sender, EventArgs e)
        {
            TextBoxBase source = sender as TextBoxBase;

            // Follows the box's visibility: showing it opens the list and hiding it closes the
            // list.
            if (source.Visible)
                ShowSmartSense(source);
            else
                HideSmartSense(source);
        }

        #endregion

        protected void OnSmartSenseOpening(SmartSenseEventArgs e)
        {
            // Raised only when there are subscribers; the same holds for the two raisers below.
            if (this.SmartSenseOpening != null) this.SmartSenseOpening(this, e);
        }

        protected void OnSmartSenseClosing(SmartSenseEventArgs e)
        {
            if (this.SmartSenseClosing != null) this.SmartSenseClosing(this, e);
        }

        protected void OnSmartSenseOpened()
        {
            // Subscribers receive null rather than an EventArgs instance.
            if (this.SmartSenseOpened != null) this.SmartSenseOpened(this, null);
        }
        
    }

    /// <summary>
    /// Holds snapshots of a target box's text for the opening and closing events. FullText is
    /// always set, and FullTextFromCurrentCaret only on opening.
    /// </summary>
    public class SmartSenseEventArgs : EventArgs
    {
        private string _fullText;
        private string _currentToken;
        private string _fullTextFromCurrentCaret;

        /// <summary>
        /// gets or sets the full text of the containing textbox
        /// </summary>
        public string FullText { get { return _fullText; } set { _fullText = value; } }

        /// <summary>
        /// gets or sets the current token
        /// </summary>
        public string CurrentToken { get { return _currentToken; } set { _currentToken = value; } }

        /// <summary>
        /// gets or sets the string from beginning of text up to the curent selection/caret position
        /// </summary>
        public string FullTextFromCurrentCaret { get { return _fullTextFromCurrentCaret; } set { _fullTextFromCurrentCaret = value; } }
    }


}
