/*
 * Opens a centered window holding an empty tabbed pane, and closing that window ends the whole
 * application.
 */
using System;

namespace ralridor.gui.view {

	public class ApiViewImpl : java.lang.Object, ApiView {
		private ralridor.gui.controller.ApiController apiController;
		private javax.swing.JFrame frame;
		public ApiViewImpl() {
		}
		public virtual void setApiController(ralridor.gui.controller.ApiController apiController) {
			this.apiController = apiController;
		}
		private javax.swing.JComponent getPanel() {
			return new javax.swing.JTabbedPane();
		}
		public virtual void show() {
			frame = new javax.swing.JFrame("Zaldato Api");
			frame.setSize(750, 220);	
			frame.setLocationRelativeTo(null);
			frame.setDefaultCloseOperation(javax.swing.JFrame.EXIT_ON_CLOSE);			
			java.awt.Container container = frame.getContentPane();
			// A page-axis box layout stacks added components from top to bottom.
			container.setLayout(new javax.swing.BoxLayout(container, javax.swing.BoxLayout.PAGE_AXIS));
			container.setBackground(java.awt.Color.white);
			frame.add(getPanel());
			// pack resizes the frame to the preferred size of its contents, which replaces the 750
			// by 220 size set above.
			frame.pack();
			frame.setVisible(true);
		}
    }
}
