/*
 * Empty Windows Forms form type whose constructor adds no controls.
 */
using System.Windows.Forms;

namespace Teigha.Customization
{
  public class MainForm : Form
  {
    public MainForm()
    {
    }
    
  }
}
