/*
 * Runs an asset search from the typed text and passes the loaded BLL.Assets object to
 * SearchExecuted subscribers as the sender, so handlers cast sender to that type rather than
 * expecting this control.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common.Forms;

namespace TelreRo.HomeManager.UserControls
{
	/// <summary>
	/// The search box of the Inventory view: Enter or the button loads the assets whose text contains the words typed
	/// (all assets when nothing is typed) and raises SearchExecuted with them, a BLL.Assets, as sender.
	/// </summary>
	public class SearchBox : UserControl
	{
		private KryptonSearchBox _textSearch;
		private ComponentFactory.Krypton.Toolkit.KryptonButton _buttonSearch;

		public event EventHandler SearchExecuted;

		public SearchBox()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this._textSearch = new TelreRo.Common.Forms.KryptonSearchBox();
			this._buttonSearch = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.SuspendLayout();
			// 
			// _textSearch
			// 
			this._textSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._textSearch.DefaultText = " Search";
			this._textSearch.ForeColor = System.Drawing.Color.DarkGray;
			this._textSearch.Location = new System.Drawing.Point(0, 1);
			this._textSearch.Name = "_textSearch";
			this._textSearch.Size = new System.Drawing.Size(144, 21);
			this._textSearch.TabIndex = 0;
			this._textSearch.SearchClicked += new System.EventHandler(this.textSearch_SearchClicked);
			// 
			// _buttonSearch
			// 
			this._buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._buttonSearch.Location = new System.Drawing.Point(146, 0);
			this._buttonSearch.Name = "_buttonSearch";
			this._buttonSearch.Size = new System.Drawing.Size(36, 24);
			this._buttonSearch.TabIndex = 1;
			this._buttonSearch.Values.Text = "Go";
			this._buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// SearchBox
			// 
			this.Controls.Add(this._textSearch);
			this.Controls.Add(this._buttonSearch);
			this.Name = "SearchBox";
			this.Size = new System.Drawing.Size(182, 24);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void Search()
		{
			// The box shows DefaultText as a placeholder; that text counts as empty, so a search
			// with nothing typed is run with an empty string.
			string text = _textSearch.Text == _textSearch.DefaultText ? string.Empty : _textSearch.Text.Trim();

			BLL.Assets assets = new BLL.Assets();
			assets.LoadBySearchText(text);

			if (SearchExecuted != null)
			{
				SearchExecuted.Invoke(assets, EventArgs.Empty);
			}
		}

		private void textSearch_SearchClicked(object sender, EventArgs e)
		{
			Search();
		}

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			Search();
		}
	}
}
