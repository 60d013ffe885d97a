/*
 * Creates and shows the application window, with the adapter view's panel as the only tab of a
 * tabbed pane. setAdapterView must come before show, or the pane is empty. Each show call builds a
 * new frame.
 */
using System;

namespace com.lormevan.dalvaro.mcdopbx.adapter.gui.view
{
public class MainViewImpl : java.lang.Object, MainView
{
	private AdapterView adapterView;
	private javax.swing.JFrame frame;

	public virtual void setAdapterView(AdapterView adapterView)
	{
		this.adapterView = adapterView;
	}

	private javax.swing.JComponent getPanel()
	{
		javax.swing.JTabbedPane panel = new javax.swing.JTabbedPane();
		if (adapterView != null)
		{
			panel.addTab("Zaldato Adapter", adapterView.getPanel());
		}
		return panel;
	}

	public virtual void show()
	{
		frame = new javax.swing.JFrame();
		frame.setTitle("Zaldato Test");
		frame.setSize(750, 220);
		frame.setLocationRelativeTo(null);
		// Closing the window ends the whole process.
		frame.setDefaultCloseOperation(javax.swing.JFrame.EXIT_ON_CLOSE);
		java.awt.Container contentPane = frame.getContentPane();
		contentPane.setLayout(new javax.swing.BoxLayout(contentPane, javax.swing.BoxLayout.PAGE_AXIS));
		contentPane.setBackground(java.awt.Color.white);
		frame.add(getPanel());
		// pack resizes the frame to its preferred size, replacing the size set above.
		frame.pack();
		frame.setVisible(true);
	}

}
}
