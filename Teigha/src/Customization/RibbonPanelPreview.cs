/*
 * Windows Forms user control whose PreviewInit takes a Teigha.Windows.RibbonPanel and a MainForm,
 * with ShowPreview, HidePreview, UpdatePreview and PreviewExit as the calls around it. None of its
 * methods run any code, including the OnLoad and OnResize overrides. Every property reads a fixed
 * value: parentForm and Panel return null, and Active, PreviewShow and IsDirty return false.
 */
#region Imports

using System;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
#endregion

namespace Teigha.Customization
{
  public class RibbonPanelPreview : System.Windows.Forms.UserControl
  {
    public RibbonPanelPreview()
    {
    }

    public MainForm parentForm
    {
      get
      {
        return null;
      }
    }

    public bool Active
    {
      get
      {
        return false;
      }
    }

    public bool PreviewShow
    {
      get
      {
        return false;
      }
    }

    public Teigha.Windows.RibbonPanel Panel
    {
      get
      {
        return null;
      }
    }

    public bool IsDirty
    {
      get
      {
        return false;
      }
    }

    private void LazyInitialize()
    {
    }
    protected override void OnLoad(EventArgs e)
    {
    }
    private void InitializeComponent()
    {
    }
    protected override void OnResize(EventArgs e)
    {
    }

    public void UpdatePreview(object macro)
    {
    }

    public void PreviewInit(Teigha.Windows.RibbonPanel panel, MainForm parentForm)
    {
    }

    public void PreviewExit()
    {
    }

    public void HidePreview()
    {
    }

    public void ShowPreview()
    {
    }

    protected void SetMinimumHeight(int h)
    {
    }

    private void displayPanel()
    {
    }

  };
}
