/*
 * A dialog that shows a level's name, author and skin; OK writes the edited values straight into
 * the Level passed in, and Cancel closes without changing it.
 */
using System.Windows;
using System.Windows.Controls;

namespace LevelEditor
{
    public partial class Settings : Window
    {
        // Construtor
        public Settings(Level _level)
        {
            m_level = _level;
            InitializeComponent();

            // DEFAULT is the only skin offered, and it is added after InitializeComponent has
            // created the combo box.
            _cmbSkin.Items.Add(E_Skin.DEFAULT);

            _txtName.Text = m_level.Name ;
            _txtAuthor.Text = m_level.Author;
            _cmbSkin.SelectedItem = m_level.Skin;
           
        }
        // Attributs
        protected Level m_level;
       
        // Events
        private void _butCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void _butOk_Click(object sender, RoutedEventArgs e)
        {
            m_level.Name = _txtName.Text;
            m_level.Author = _txtAuthor.Text;
            m_level.Skin = (E_Skin) _cmbSkin.SelectedItem;
            
            this.Close();
        }
    }
}
