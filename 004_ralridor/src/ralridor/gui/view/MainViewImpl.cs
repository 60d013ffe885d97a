/*
 * Assembles the application's main window from separately supplied layer views. The setters only
 * store references, and show builds a JFrame whose content is the tabbed pane from getPanel, which
 * calls each stored view's getPanel once per show in a fixed tab order.
 */
using System;
using java.lang;
using javax.swing;

namespace ralridor.gui.view
{
  /// <summary>
  /// Top-level window holding one tab per layer. Call the setters before show(). getPanel uses the
  /// Mgr, Smase, Cmise, Rose, Acse, Dhs3 and Connection views without a null check. Only Zaldato and
  /// Proxy may stay null, and then their tab is left out.
  /// </summary>
  public class MainViewImpl : java.lang.Object, MainView
  {
    private ConnectionView connectionView;
    private Dhs3View dhs3View;
    private AcseView acseView;
    private RoseView roseView;
    private CmiseView cmiseView;
    private SmaseView smaseView;
    private MgrView mgrView;
    private ZaldatoView zaldatoView;
    private ProxyView proxyView;
    private JFrame frame;

    public virtual void setConnectionView(ConnectionView connectionView)
    {
      this.connectionView = connectionView;
    }

    public virtual void setDhs3View(Dhs3View dhs3View)
    {
      this.dhs3View = dhs3View;
    }

    public virtual void setAcseView(AcseView acseView)
    {
      this.acseView = acseView;
    }

    public virtual void setRoseView(RoseView roseView)
    {
      this.roseView = roseView;
    }

    public virtual void setCmiseView(CmiseView cmiseView)
    {
      this.cmiseView = cmiseView;
    }

    public virtual void setSmaseView(SmaseView smaseView)
  {
    this.smaseView = smaseView;
  }

    public virtual void setZaldatoView(ZaldatoView zaldatoView)
  {
    this.zaldatoView = zaldatoView;
  }

    public virtual void setMgrView(MgrView mgrView)
  {
    this.mgrView = mgrView;
  }

    public virtual void setProxyView(ProxyView proxyView)
    {
      this.proxyView = proxyView;
    }

        /// <summary>
        /// Tabs appear in the order they are added, so Mgr is always first and Connection is last
        /// unless Proxy is set; an absent Zaldato view moves Smase into second place.
        /// </summary>
        private JComponent getPanel()
  {
    JTabbedPane mainPanel = new JTabbedPane();
    mainPanel.addTab("Mgr", mgrView.getPanel());
    if (zaldatoView != null)
    {
      mainPanel.addTab("Zaldato", zaldatoView.getPanel());
    }
    mainPanel.addTab("Smase", smaseView.getPanel());
    mainPanel.addTab("Cmise", cmiseView.getPanel());
    mainPanel.addTab("Rose", roseView.getPanel());
    mainPanel.addTab("Acse", acseView.getPanel());
    mainPanel.addTab("Dhs3", dhs3View.getPanel());
    mainPanel.addTab("Connection", connectionView.getPanel());
    if (proxyView != null)
    {
      mainPanel.addTab("Proxy", proxyView.getPanel());
    }
    return mainPanel;
  }


    /// <summary>
    /// Each call builds a new frame and runs getPanel again, creating a new tabbed pane from the
    /// views' panels.
    /// </summary>
    public virtual void show()
    {
      // GUI init
      frame = new JFrame();
      frame.setTitle("-- ZALDATO TEST --");
      frame.setSize(750, 220);
      // Centering uses the 750x220 size set just above; pack then resizes the frame to its
      // preferred size without centering it again.
      frame.setLocationRelativeTo(null);
      // Closing this window exits the whole process, not just the frame.
      frame.setDefaultCloseOperation(JFrame.EXIT_ON_CLOSE);

      // Content pane
      java.awt.Container contentPane = frame.getContentPane();
      // BoxLayout stacks children from top to bottom; frame.add puts the tabbed pane into this
      // same content pane.
      contentPane.setLayout(new BoxLayout(contentPane, BoxLayout.PAGE_AXIS));
      contentPane.setBackground(java.awt.Color.white);
      frame.add(getPanel());

      frame.pack();
      frame.setVisible(true);
    }
  }
}
