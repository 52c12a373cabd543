/*
 * Code-behind of the editor's main window: it fills the square-type list, tracks the current
 * editing mode and wires buttons to the level viewer and the file dialogs. Clicks on the grid come
 * back through EditSquare, which changes a square only in edition mode. Saving shows the settings
 * dialog before the file dialog. Loading starts a fresh level, reads the file into it and then
 * shows settings. The link buttons need a selected square and switch to a mode that waits for a
 * destination.
 */
using System;
using System.Windows;
using Microsoft.Win32;

namespace LevelEditor
{
    /// <summary>
    /// How clicks on the grid are interpreted. The link modes follow the selection of a source
    /// square.
    /// </summary>
    public enum E_Mode
    {
        SELECTION,
        EDITION,
        ADD_LINK,
        REMOVE_LINK
    }
	public partial class MainWindow
	{
        /// <summary>
        /// Starts in EDITION. The handlers below write this field directly, which bypasses the
        /// label clearing in Mode.
        /// </summary>
        private E_Mode m_mode;
        private SaveFileDialog m_saveDialog;
        private OpenFileDialog m_openDialog;
        private Settings m_settings;

        /// <summary>
        /// Setting any mode other than the two link modes through this setter clears the link
        /// prompt label.
        /// </summary>
        public E_Mode   Mode
        {
            get { return m_mode; }
            set
            {
                if (value != E_Mode.ADD_LINK && value != E_Mode.REMOVE_LINK)
                {
                    _lblLink.Content = "";
                }
                m_mode = value;
            }
        }
		
        public MainWindow()
		{
			this.InitializeComponent();
            this.Title = "Level Editor - " + Version.s_version;
            if (_levelViewer != null)
            {
                _levelViewer.MainWindow = this;
            }
            m_mode = E_Mode.EDITION;

            // Types are added in enum order, and EditSquare casts the selected item straight back
            // to E_Square.
            _listSquare.Items.Add(E_Square.NORMAL);
            _listSquare.Items.Add(E_Square.IMMUABLE);
            _listSquare.Items.Add(E_Square.START_BLUE);
            _listSquare.Items.Add(E_Square.START_RED);
            _listSquare.Items.Add(E_Square.BLOCKING_BLUE);
            _listSquare.Items.Add(E_Square.BLOCKING_RED);
            _listSquare.Items.Add(E_Square.BLOCK_NORMAL);
            _listSquare.Items.Add(E_Square.BLOCK_BLUE);
            _listSquare.Items.Add(E_Square.BLOCK_RED);
            _listSquare.Items.Add(E_Square.SWITCH_NORMAL);
            _listSquare.Items.Add(E_Square.SWITCH_BLUE);
            _listSquare.Items.Add(E_Square.SWITCH_RED);
            _listSquare.Items.Add(E_Square.END_BLUE);
            _listSquare.Items.Add(E_Square.END_RED);
            _listSquare.Items.Add(E_Square.HOLE);
            _listSquare.Items.Add(E_Square.DOOR);


            // Both dialogs live as long as the window, so the last chosen file name is offered
            // again.
            m_saveDialog = new SaveFileDialog();
            m_saveDialog.FileName = "default";
            m_saveDialog.DefaultExt = ".lvl";
            m_saveDialog.Filter = "Level (.lvl)|*.lvl";
            m_saveDialog.Title = "Save Level";

            m_openDialog = new OpenFileDialog();
            m_openDialog.FileName = "default";
            m_openDialog.DefaultExt = ".lvl";
            m_openDialog.Filter = "Level (.lvl)|*.lvl";
            m_openDialog.Title = "Open Level";

            // Starts the editor on an empty level once InitializeComponent has created the viewer.
            NewLevel();
		}

        private void _slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            _levelViewer.InvalidateVisual();
        }

        private void radSelection_Checked(object sender, RoutedEventArgs e)
        {
            m_mode = E_Mode.SELECTION;
            // Checked handlers can run inside InitializeComponent before later named elements
            // exist, which is why these groups are checked for null.
            if (grpSelection != null)
            {
                grpSelection.IsEnabled = true;
            }
            if (grpEdition != null)
            {
                grpEdition.IsEnabled = false;
            }
        }

        private void radEdition_Checked(object sender, RoutedEventArgs e)
        {
            m_mode = E_Mode.EDITION;
            if (grpSelection != null)
            {
                grpSelection.IsEnabled = false;
            }
            if (grpEdition != null)
            {
                grpEdition.IsEnabled = true;
            }
            if (_levelViewer != null)
            {
                _levelViewer.ResetSelection();
            }
        }

        /// <summary>
        /// Outside edition mode this does nothing. Erasing resets the square to NORMAL. Painting
        /// uses the selected list type and leaves the square unchanged when nothing is selected,
        /// though the view still redraws.
        /// </summary>
        public void EditSquare(uint _row, uint _col, bool _erase)
        {
            if (_levelViewer == null)
            {
                return;
            }

            if (m_mode == E_Mode.EDITION)
            {
                Level level = _levelViewer.Level;
                Square square = level.GetSquare(_row, _col);
                if (square == null)
                {
                    return;
                }
                else if (!_erase && _listSquare.SelectedItem != null)
                {
                    square.Type = (E_Square)_listSquare.SelectedItem;
                }
                else if (_erase)
                {
                    square.Type = E_Square.NORMAL;
                }

                _levelViewer.InvalidateVisual();
            }
        }

        protected void NewLevel()
        {
            if (_levelViewer == null)
            {
                return;
            }
            _levelViewer.NewLevel();
            _levelViewer.InvalidateVisual();
        }

        /// <summary>
        /// The dialog edits the level passed in, and the view is redrawn after the modal dialog
        /// closes so its changes show up.
        /// </summary>
        protected void ShowSettings()
        {
            if (_levelViewer == null)
            {
                return;
            }
            if (_levelViewer.Level == null)
            {
                return;
            }

            m_settings = new Settings(_levelViewer.Level);
            m_settings.ShowDialog();
            _levelViewer.InvalidateVisual();
        }

        private void _butSave_Click(object sender, RoutedEventArgs e)
        {
            if (_levelViewer == null)
            {
                return;
            }
            if (_levelViewer.Level == null)
            {
                return;
            }

            // Settings come first, so name and author can be set before they are written.
            // Cancelling the file dialog saves nothing.
            ShowSettings();
            if (m_saveDialog.ShowDialog() == true)
            {
                _levelViewer.Level.Save(m_saveDialog.FileName);
            }

        }

        private void _butLoad_Click(object sender, RoutedEventArgs e)
        {
            if (_levelViewer == null)
            {
                return;
            }
            if (m_openDialog.ShowDialog() == true)
            {
                // Load fills the current instance, so a new level is made first and the file's
                // values replace its defaults.
                NewLevel();
                _levelViewer.Level.Load(m_openDialog.FileName);
            }
            // This runs even when the open dialog is cancelled.
            ShowSettings();
        }

        private void _butNew_Click(object sender, RoutedEventArgs e)
        {
            NewLevel();
        }

        private void _levelViewer_MouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
            LevelViewer levelViewer = sender as LevelViewer;
            if (levelViewer == null)
            {
                return;
            }
            // The wheel scales the zoom multiplicatively: one notch of 120 multiplies Scale by
            // 1.12, and -120 multiplies it by 0.88.
            levelViewer.Scale *=  1f + e.Delta / 1000f;
            levelViewer.InvalidateVisual();
        }

        private void _butLink_Click(object sender, RoutedEventArgs e)
        {
            // -1 marks that no square is selected, and a link needs a selected source square.
            if (_levelViewer.RowSelected != -1 && _levelViewer.ColSelected != -1)
            {
                m_mode = E_Mode.ADD_LINK;
                _lblLink.Content = "Add link : Select link destination";
            }
        }

        private void _butSettings_Click(object sender, RoutedEventArgs e)
        {
            ShowSettings();
        }

        private void _butRemLink_Click(object sender, RoutedEventArgs e)
        {
            if (_levelViewer.RowSelected != -1 && _levelViewer.ColSelected != -1)
            {
                // This uses the same selection check as adding a link. The prompt is cleared only
                // when Mode is later set to another mode.
                m_mode = E_Mode.REMOVE_LINK;
                _lblLink.Content = "Remove link : Select link destination";
            }
        }
    }
}
