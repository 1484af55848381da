/*
 * One static SubMenuOpening event shared by every ApplicationMenu instance, backed by a single
 * static delegate. raise_SubMenuOpening calls the subscribers only when at least one is attached.
 */
using System;

namespace Teigha.Windows
{
  public class ApplicationMenu
  {
    private static EventHandler m_pSubMenuOpening = null;

    public ApplicationMenu()
    {
    }

    public static event EventHandler SubMenuOpening
    {
      add { m_pSubMenuOpening += value; }
      remove { m_pSubMenuOpening -= value; }
    }

    internal static void raise_SubMenuOpening(object sender, EventArgs e)
    {
      if (m_pSubMenuOpening != null)
        m_pSubMenuOpening(sender, e);
    }
  }
}
