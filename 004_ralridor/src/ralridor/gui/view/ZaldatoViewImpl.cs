/*
 * Shows the Zaldato tab as a single event list. getPanel creates a new EventsPanel on each call,
 * and addEvent appends a name and detail to it, so getPanel must run first and later events go to
 * the most recently built panel.
 */
using System;
using ralridor.gui.controller;
using ralridor.gui.panel;
using javax.swing;
using java.lang;
using java.util;

namespace ralridor.gui.view
{
  public class ZaldatoViewImpl : java.lang.Object, ZaldatoView
  {
    private ZaldatoController controller;
    private JPanel jPanel;
    private EventsPanel eventsPanel;

    public virtual void setZaldatoController(ZaldatoController controller)
    {
      this.controller = controller;
    }

    public virtual JPanel getPanel()
    {
      jPanel = new JPanel();
      GroupLayout layout = new GroupLayout(jPanel);
      jPanel.setLayout(layout);

      eventsPanel = new EventsPanel();
      JPanel eventsJpanel = eventsPanel.getPanel();

      layout.setAutoCreateGaps(true);
      layout.setAutoCreateContainerGaps(true);

      layout.setHorizontalGroup(
        layout.createParallelGroup()
          .addComponent(eventsJpanel));

      layout.setVerticalGroup(
        layout.createSequentialGroup()
          .addComponent(eventsJpanel));


      return jPanel;
    }

    public virtual void addEvent(string name, string detail)
    {
      eventsPanel.addEvent(name, detail);
    }
  }
}
