/*
 * Provides the proxy tab: getPanel stacks a redirect form above an event list, and button presses
 * become ProxyController calls built from the form fields. addEvent appends to the event list, so
 * getPanel must run before either of the other two methods because it creates the panels they use.
 */
using System;
using ralridor.gui.controller;
using java.awt.@event;
using java.lang;
using javax.swing;
using ralridor.gui.panel;

namespace ralridor.gui.view
{
  public class ProxyViewImpl : java.lang.Object, ProxyView, ActionListener
  {
    private ProxyController controller;
    private JPanel jPanel;
    private RedirectPanel redirectPanel;
    private EventsPanel eventsPanel;

    public virtual void setProxyController(ProxyController controller)
    {
      this.controller = controller;
    }

    public virtual JPanel getPanel()
    {
      jPanel = new JPanel();
      GroupLayout layout = new GroupLayout(jPanel);
      jPanel.setLayout(layout);

      redirectPanel = new RedirectPanel();
      redirectPanel.setActionListener(this);
      JPanel redirectJpanel = redirectPanel.getPanel();

      eventsPanel = new EventsPanel();
      JPanel eventsJpanel = eventsPanel.getPanel();

      layout.setAutoCreateGaps(true);
      layout.setAutoCreateContainerGaps(true);

      layout.setHorizontalGroup(
        layout.createParallelGroup()
          .addComponent(redirectJpanel)
          .addComponent(eventsJpanel));

      layout.setVerticalGroup(
        layout.createSequentialGroup()
          .addComponent(redirectJpanel)
          .addComponent(eventsJpanel));


      return jPanel;
    }

    public virtual void actionPerformed(ActionEvent actionEvent)
    {
      string actionCommand = actionEvent.getActionCommand();

      if(java.lang.String.instancehelper_equals(actionCommand, "Redirect"))
      {
        this.controller.doRedirect(redirectPanel.getName(), redirectPanel.getLocalPort(), redirectPanel.getHostname(), redirectPanel.getPort());
        // With the FTP option, a second redirect named after the first plus "-FTP" maps local port
        // 21 to port 21 on the same host; for example, name "srv" also creates "srv-FTP".
        if(redirectPanel.isFtp())
        {
          this.controller.doRedirect(redirectPanel.getName() + "-FTP", "21", redirectPanel.getHostname(), "21");
        }

      }
      else if(java.lang.String.instancehelper_equals(actionCommand, "Stop"))
      {
        // Stop uses the name currently in the form.
        this.controller.doStop(redirectPanel.getName());
      }
    }

    public virtual void addEvent(string name, string detail)
    {
      eventsPanel.addEvent(name, detail);
    }
  }
}
