	using System;
	using System.Windows.Forms;


	namespace ZenveNix
	{
		public partial class SettingsScreen : UserControl
		{
			public SettingsScreen()
			{
				InitializeComponent();
			}
		}
	}
