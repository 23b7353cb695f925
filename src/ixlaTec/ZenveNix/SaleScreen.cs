	using System;
	using System.Windows.Forms;


	namespace ZenveNix
	{
		public partial class SaleScreen : UserControl
		{
			public volatile bool authenticateDevice = false;

			public SaleScreen()
			{
				InitializeComponent();
			}
		}
	}
