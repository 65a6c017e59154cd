/*
 * Loads all appraisals in date order and draws them as a bar chart image in a picture box, one bar
 * per appraisal labelled with its short date. LoadAppraisalValues builds the graph and keeps it in
 * _currentGraph. On resize, ResizeChart resizes that same graph and redraws it, so nothing is
 * drawn until a load has happened. Grid spacing comes from the largest appraisal, fetched by a
 * separate aggregate query in MaxAppraisal.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Tools.Graphs.Bars;
using TelreRo.HomeManager.DAL;
using TelreRo.HomeManager.BLL;
using Microsoft.Tools.Graphs;

namespace TelreRo.HomeManager.UserControls {
    /// <summary>
    /// Provides a View and related logic for displaying a bar chart showing appraisals over time.
    /// </summary>
    public class AppraisalChartControl : System.Windows.Forms.UserControl {
        private ComponentFactory.Krypton.Toolkit.KryptonPanel _kryptonPanel1;
        private PictureBox _pictureBox1;

        /// <summary>
        /// Replaced on every load; the instance created here is never drawn.
        /// </summary>
        private BarGraph _barGraph = new BarGraph();

        /// <summary>
        /// Null until the first load reaches the assignment; ResizeChart skips redrawing while it
        /// is null.
        /// </summary>
        private GraphBase _currentGraph;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public AppraisalChartControl()
        {
            InitializeComponent();
        }

        public void LoadAppraisalValues()
        {
			try
			{
                Appraisals coll = new Appraisals();
                coll.Query.AddOrderBy("appraisalDate", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                coll.Query.Load();

                //if this is moved to startup in MainView, dont need it here again.
                _barGraph = new BarGraph(_pictureBox1.Size);

                _barGraph.Color = Color.White;
                _barGraph.ColorGradient = Color.FromArgb(237, 235, 214);
                //Gridspace lines.
                _barGraph.GridSpacingValue = 5;

                BarSliceCollection barSlices = new BarSliceCollection();

                if (coll.RowCount > 0)
                {
                    //Calculate the y-axis step value
                    int maxvalue = MaxAppraisal();
                    // Takes the first two digits of the maximum as a number over ten, rounds it to
                    // a whole number and scales it by ten to the digit count; one percent of that
                    // becomes the grid spacing. E.g. 48500: "48" gives 4.8, rounded to 5, times
                    // 10^5 is 500000, so grid lines fall every 5000. A single digit is padded with
                    // a zero, so 7 gives 70 and a spacing of 0.7, rounded to 1.
                    int tempvalue = Convert.ToInt32(
                    Convert.ToInt32(Math.Round((
                    Convert.ToDouble(maxvalue.ToString().PadRight(2, '0').Substring(0, 2))) /
                    10.0,1)) * Math.Pow(10, maxvalue.ToString().Length));
                    _barGraph.GridSpacingValue = Convert.ToInt32(tempvalue * 0.01);
                    // add the bar graph values
					do
					{
						// The do-while uses the current row first and then advances until MoveNext
						// reports no more rows; each amount becomes a bar value and its date the
						// label.
						barSlices.Add(
                        new BarSlice(
                            Convert.ToDouble(coll.AppraisalAmount), Color.DarkGreen,
                            Color.LightSeaGreen, coll.AppraisalDate.ToShortDateString()));
					}
					while (coll.MoveNext());
                }
                else
                {
                    // With no appraisals, a single zero bar with an empty label is drawn so the
                    // chart still renders.
                    barSlices.Add(new BarSlice(0, Color.DarkGreen, string.Empty));
                }

                _barGraph.BarSliceCollection = barSlices;
                _barGraph.Text = "Appraisal Chart";

                _currentGraph = _barGraph;

                _pictureBox1.Image = GraphRenderer.DrawGraph(_currentGraph);
            }
            catch (System.Exception exception)
            {
                // Any query or drawing error is shown as a message, and the picture box keeps its
                // previous image.
                MessageBox.Show(exception.Message);
            }
        }

        //Get the max for the point interval
        private int MaxAppraisal()
        {
            Appraisals coll = new Appraisals();
            // Loads one aggregate row holding the maximum AppraisalAmount over all appraisals,
            // then converts it to an int.
            coll.Aggregate.AppraisalAmount.Function = MyGeneration.dOOdads.AggregateParameter.Func.Max;
            coll.Query.Load();
            return Convert.ToInt32(coll.AppraisalAmount);
        }

        /// <summary>
        /// Resizes the chart to fit the bounds of <see cref="UserControl.Size"/> property of the <see cref="UserControl"/>.
        /// </summary>
        public void ResizeChart()
        {
            // Reuses the last loaded graph instead of querying again; only its size changes before
            // it is redrawn.
            this._pictureBox1.Size = this.Size;
            if (_currentGraph != null)
            {
                _currentGraph.Size = this.Size;
                _pictureBox1.Image = GraphRenderer.DrawGraph(_currentGraph);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this._kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._kryptonPanel1)).BeginInit();
            this._kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // _kryptonPanel1
            // 
            this._kryptonPanel1.Controls.Add(this._pictureBox1);
            this._kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this._kryptonPanel1.Name = "_kryptonPanel1";
            this._kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._kryptonPanel1.Size = new System.Drawing.Size(280, 232);
            this._kryptonPanel1.TabIndex = 0;
            // 
            // _pictureBox1
            // 
            this._pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this._pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBox1.Location = new System.Drawing.Point(0, 0);
            this._pictureBox1.Name = "_pictureBox1";
            this._pictureBox1.Size = new System.Drawing.Size(280, 232);
            this._pictureBox1.TabIndex = 1;
            this._pictureBox1.TabStop = false;
            // 
            // AppraisalChartControl
            // 
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this._kryptonPanel1);
            this.Name = "AppraisalChartControl";
            this.Size = new System.Drawing.Size(280, 232);
            this.Resize += new System.EventHandler(this.AppraisalChartControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this._kryptonPanel1)).EndInit();
            this._kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void AppraisalChartControl_Resize(object sender, EventArgs e)
        {
            this.ResizeChart();
        }

    }
}
