namespace Restpos_winform.Dashboard_Folder
{
    partial class Dashboard_DataFlow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.mtiletotalsales = new MetroFramework.Controls.MetroTile();
            this.tableLayoutPanelTotalValue = new System.Windows.Forms.TableLayoutPanel();
            this.mtileTotalstock = new MetroFramework.Controls.MetroTile();
            this.mtileTotalreturn = new MetroFramework.Controls.MetroTile();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainerChartNprofit = new System.Windows.Forms.SplitContainer();
            this.splitContainerChartNPie = new System.Windows.Forms.SplitContainer();
            this.chartSalesValue = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartCategoryPie = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartSalesProfit = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.splitContainerForm = new System.Windows.Forms.SplitContainer();
            this.btnLast7Days = new System.Windows.Forms.Button();
            this.btnToday = new System.Windows.Forms.Button();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtStartDate = new System.Windows.Forms.DateTimePicker();
            this.metroToolTip1 = new MetroFramework.Components.MetroToolTip();
            this.cmboShopid = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanelTotalValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChartNprofit)).BeginInit();
            this.splitContainerChartNprofit.Panel1.SuspendLayout();
            this.splitContainerChartNprofit.Panel2.SuspendLayout();
            this.splitContainerChartNprofit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChartNPie)).BeginInit();
            this.splitContainerChartNPie.Panel1.SuspendLayout();
            this.splitContainerChartNPie.Panel2.SuspendLayout();
            this.splitContainerChartNPie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartSalesValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartCategoryPie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartSalesProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerForm)).BeginInit();
            this.splitContainerForm.Panel1.SuspendLayout();
            this.splitContainerForm.Panel2.SuspendLayout();
            this.splitContainerForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // mtiletotalsales
            // 
            this.mtiletotalsales.ActiveControl = null;
            this.mtiletotalsales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtiletotalsales.Location = new System.Drawing.Point(3, 3);
            this.mtiletotalsales.Name = "mtiletotalsales";
            this.mtiletotalsales.Size = new System.Drawing.Size(364, 62);
            this.mtiletotalsales.Style = MetroFramework.MetroColorStyle.Purple;
            this.mtiletotalsales.TabIndex = 0;
            this.mtiletotalsales.Text = "Total Sales ";
            this.mtiletotalsales.TileCount = 10;
            this.mtiletotalsales.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtiletotalsales.UseSelectable = true;
            // 
            // tableLayoutPanelTotalValue
            // 
            this.tableLayoutPanelTotalValue.ColumnCount = 3;
            this.tableLayoutPanelTotalValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.49263F));
            this.tableLayoutPanelTotalValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.50737F));
            this.tableLayoutPanelTotalValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 349F));
            this.tableLayoutPanelTotalValue.Controls.Add(this.mtileTotalstock, 2, 0);
            this.tableLayoutPanelTotalValue.Controls.Add(this.mtileTotalreturn, 1, 0);
            this.tableLayoutPanelTotalValue.Controls.Add(this.mtiletotalsales, 0, 0);
            this.tableLayoutPanelTotalValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTotalValue.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelTotalValue.Name = "tableLayoutPanelTotalValue";
            this.tableLayoutPanelTotalValue.RowCount = 1;
            this.tableLayoutPanelTotalValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTotalValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanelTotalValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTotalValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTotalValue.Size = new System.Drawing.Size(1129, 68);
            this.tableLayoutPanelTotalValue.TabIndex = 1;
            // 
            // mtileTotalstock
            // 
            this.mtileTotalstock.ActiveControl = null;
            this.mtileTotalstock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtileTotalstock.Location = new System.Drawing.Point(782, 3);
            this.mtileTotalstock.Name = "mtileTotalstock";
            this.mtileTotalstock.Size = new System.Drawing.Size(344, 62);
            this.mtileTotalstock.Style = MetroFramework.MetroColorStyle.Pink;
            this.mtileTotalstock.TabIndex = 2;
            this.mtileTotalstock.Text = "Total Stock Qty";
            this.mtileTotalstock.TileCount = 10;
            this.mtileTotalstock.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtileTotalstock.UseSelectable = true;
            // 
            // mtileTotalreturn
            // 
            this.mtileTotalreturn.ActiveControl = null;
            this.mtileTotalreturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtileTotalreturn.Location = new System.Drawing.Point(373, 3);
            this.mtileTotalreturn.Name = "mtileTotalreturn";
            this.mtileTotalreturn.Size = new System.Drawing.Size(403, 62);
            this.mtileTotalreturn.Style = MetroFramework.MetroColorStyle.Lime;
            this.mtileTotalreturn.TabIndex = 1;
            this.mtileTotalreturn.Text = "Total Return";
            this.mtileTotalreturn.TileCount = 10;
            this.mtileTotalreturn.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtileTotalreturn.UseSelectable = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanelTotalValue);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainerChartNprofit);
            this.splitContainer1.Size = new System.Drawing.Size(1129, 620);
            this.splitContainer1.SplitterDistance = 68;
            this.splitContainer1.TabIndex = 2;
            // 
            // splitContainerChartNprofit
            // 
            this.splitContainerChartNprofit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerChartNprofit.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerChartNprofit.Location = new System.Drawing.Point(0, 0);
            this.splitContainerChartNprofit.Name = "splitContainerChartNprofit";
            this.splitContainerChartNprofit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerChartNprofit.Panel1.Controls.Add(this.splitContainerChartNPie);
            this.splitContainerChartNprofit.Panel2.Controls.Add(this.chartSalesProfit);
            this.splitContainerChartNprofit.Size = new System.Drawing.Size(1129, 548);
            this.splitContainerChartNprofit.SplitterDistance = 369;
            this.splitContainerChartNprofit.TabIndex = 3;
            // 
            // splitContainerChartNPie
            // 
            this.splitContainerChartNPie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerChartNPie.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerChartNPie.Location = new System.Drawing.Point(0, 0);
            this.splitContainerChartNPie.Name = "splitContainerChartNPie";
            this.splitContainerChartNPie.Panel1.Controls.Add(this.chartSalesValue);
            this.splitContainerChartNPie.Panel2.Controls.Add(this.chartCategoryPie);
            this.splitContainerChartNPie.Size = new System.Drawing.Size(1129, 369);
            this.splitContainerChartNPie.SplitterDistance = 537;
            this.splitContainerChartNPie.TabIndex = 2;
            // 
            // chartSalesValue
            // 
            chartArea1.Area3DStyle.WallWidth = 25;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorGrid.LineWidth = 2;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorGrid.LineWidth = 2;
            chartArea1.BackColor = System.Drawing.SystemColors.Window;
            chartArea1.Name = "ChartArea1";
            this.chartSalesValue.ChartAreas.Add(chartArea1);
            this.chartSalesValue.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Name = "Legend1";
            legend1.Title = "Top 5 Sales By Quantity ";
            legend1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.chartSalesValue.Legends.Add(legend1);
            this.chartSalesValue.Location = new System.Drawing.Point(0, 0);
            this.chartSalesValue.Name = "chartSalesValue";
            series1.ChartArea = "ChartArea1";
            series1.CustomProperties = "PixelPointWidth=20";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            series1.Label = "#VALX  \\n #VAL{D2}";
            series1.LabelBorderColor = System.Drawing.Color.Transparent;
            series1.LabelToolTip = "#VALX  \\n #VAL{D2}";
            series1.Legend = "Legend1";
            series1.LegendText = "#VALX";
            series1.Name = "Salevaule";
            series1.SmartLabelStyle.CalloutBackColor = System.Drawing.Color.Blue;
            series1.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Silver;
            this.chartSalesValue.Series.Add(series1);
            this.chartSalesValue.Size = new System.Drawing.Size(537, 369);
            this.chartSalesValue.TabIndex = 1;
            this.chartSalesValue.Text = "chart1";
            // 
            // chartCategoryPie
            // 
            chartArea2.Area3DStyle.Enable3D = true;
            chartArea2.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chartArea2.Area3DStyle.WallWidth = 30;
            chartArea2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.Name = "ChartArea1";
            this.chartCategoryPie.ChartAreas.Add(chartArea2);
            this.chartCategoryPie.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend2.Name = "Legend1";
            legend2.Title = "Top 5 Category by Qty";
            legend2.TitleAlignment = System.Drawing.StringAlignment.Near;
            legend2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            legend2.TitleForeColor = System.Drawing.Color.Blue;
            this.chartCategoryPie.Legends.Add(legend2);
            this.chartCategoryPie.Location = new System.Drawing.Point(0, 0);
            this.chartCategoryPie.Name = "chartCategoryPie";
            series2.ChartArea = "ChartArea1";
            series2.CustomProperties = "PixelPointWidth=10";
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            series2.Label = "#VALX  \\n #VAL{D2}";
            series2.LabelBorderWidth = 11;
            series2.LabelToolTip = "#VALX  \\n #VAL{D2}";
            series2.Legend = "Legend1";
            series2.LegendText = "#VALX";
            series2.Name = "Salevaule";
            series2.SmartLabelStyle.CalloutBackColor = System.Drawing.Color.Blue;
            series2.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Silver;
            this.chartCategoryPie.Series.Add(series2);
            this.chartCategoryPie.Size = new System.Drawing.Size(588, 369);
            this.chartCategoryPie.TabIndex = 2;
            this.chartCategoryPie.Text = "chart1";
            this.metroToolTip1.SetToolTip(this.chartCategoryPie, "By Top 5 Category");
            // 
            // chartSalesProfit
            // 
            chartArea3.Area3DStyle.WallWidth = 25;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisX.MajorGrid.LineWidth = 2;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisY.MajorGrid.LineWidth = 2;
            chartArea3.BackColor = System.Drawing.SystemColors.Window;
            chartArea3.Name = "ChartArea1";
            this.chartSalesProfit.ChartAreas.Add(chartArea3);
            this.chartSalesProfit.Dock = System.Windows.Forms.DockStyle.Fill;
            legend3.Name = "Legend1";
            legend3.Title = "Total Sales Profit by Date ";
            legend3.TitleAlignment = System.Drawing.StringAlignment.Far;
            legend3.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.chartSalesProfit.Legends.Add(legend3);
            this.chartSalesProfit.Location = new System.Drawing.Point(0, 0);
            this.chartSalesProfit.Name = "chartSalesProfit";
            this.chartSalesProfit.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Fire;
            series3.ChartArea = "ChartArea1";
            series3.CustomProperties = "PixelPointWidth=40";
            series3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            series3.Label = "#VAL{D2}";
            series3.LabelBorderColor = System.Drawing.Color.Transparent;
            series3.LabelToolTip = "#VALX  \\n #VAL{D2}";
            series3.Legend = "Legend1";
            series3.LegendText = "#VALX";
            series3.MarkerSize = 20;
            series3.Name = "Salevaule";
            series3.SmartLabelStyle.CalloutBackColor = System.Drawing.Color.Blue;
            series3.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Silver;
            series3.YValuesPerPoint = 2;
            series4.ChartArea = "ChartArea1";
            series4.CustomProperties = "PixelPointWidth=40";
            series4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            series4.Label = "#VAL{D2}";
            series4.LabelToolTip = "#VAL{D2}";
            series4.Legend = "Legend1";
            series4.Name = "Profit";
            series4.YValuesPerPoint = 2;
            this.chartSalesProfit.Series.Add(series3);
            this.chartSalesProfit.Series.Add(series4);
            this.chartSalesProfit.Size = new System.Drawing.Size(1129, 175);
            this.chartSalesProfit.TabIndex = 2;
            this.chartSalesProfit.Text = "chart1";
            // 
            // splitContainerForm
            // 
            this.splitContainerForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerForm.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerForm.Location = new System.Drawing.Point(20, 60);
            this.splitContainerForm.Name = "splitContainerForm";
            this.splitContainerForm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerForm.Panel1.Controls.Add(this.cmboShopid);
            this.splitContainerForm.Panel1.Controls.Add(this.btnLast7Days);
            this.splitContainerForm.Panel1.Controls.Add(this.btnToday);
            this.splitContainerForm.Panel1.Controls.Add(this.dtEndDate);
            this.splitContainerForm.Panel1.Controls.Add(this.dtStartDate);
            this.splitContainerForm.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainerForm.Size = new System.Drawing.Size(1129, 653);
            this.splitContainerForm.SplitterDistance = 29;
            this.splitContainerForm.TabIndex = 3;
            // 
            // btnLast7Days
            // 
            this.btnLast7Days.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnLast7Days.FlatAppearance.BorderSize = 0;
            this.btnLast7Days.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnLast7Days.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnLast7Days.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLast7Days.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLast7Days.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnLast7Days.Location = new System.Drawing.Point(87, 3);
            this.btnLast7Days.Name = "btnLast7Days";
            this.btnLast7Days.Size = new System.Drawing.Size(113, 23);
            this.btnLast7Days.TabIndex = 102;
            this.btnLast7Days.Text = "Last 7 Days";
            this.btnLast7Days.UseVisualStyleBackColor = false;
            this.btnLast7Days.Click += new System.EventHandler(this.btnLast7Days_Click);
            // 
            // btnToday
            // 
            this.btnToday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnToday.FlatAppearance.BorderSize = 0;
            this.btnToday.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnToday.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToday.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnToday.Location = new System.Drawing.Point(3, 3);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(78, 23);
            this.btnToday.TabIndex = 97;
            this.btnToday.Text = "Today";
            this.btnToday.UseVisualStyleBackColor = false;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // dtEndDate
            // 
            this.dtEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEndDate.Location = new System.Drawing.Point(350, 4);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(132, 21);
            this.dtEndDate.TabIndex = 96;
            this.dtEndDate.ValueChanged += new System.EventHandler(this.dtStartDate_ValueChanged);
            // 
            // dtStartDate
            // 
            this.dtStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.dtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStartDate.Location = new System.Drawing.Point(210, 4);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Size = new System.Drawing.Size(132, 21);
            this.dtStartDate.TabIndex = 95;
            this.dtStartDate.ValueChanged += new System.EventHandler(this.dtStartDate_ValueChanged);
            // 
            // metroToolTip1
            // 
            this.metroToolTip1.AutomaticDelay = 800;
            this.metroToolTip1.AutoPopDelay = 39000;
            this.metroToolTip1.InitialDelay = 800;
            this.metroToolTip1.ReshowDelay = 160;
            this.metroToolTip1.Style = MetroFramework.MetroColorStyle.Lime;
            this.metroToolTip1.StyleManager = null;
            this.metroToolTip1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // cmboShopid
            // 
            this.cmboShopid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.cmboShopid.FormattingEnabled = true;
            this.cmboShopid.Location = new System.Drawing.Point(538, 3);
            this.cmboShopid.Name = "cmboShopid";
            this.cmboShopid.Size = new System.Drawing.Size(235, 23);
            this.cmboShopid.TabIndex = 1013;
            this.metroToolTip1.SetToolTip(this.cmboShopid, "Select Location");
            this.cmboShopid.SelectedIndexChanged += new System.EventHandler(this.cmboShopid_SelectedIndexChanged);
            // 
            // Dashboard_DataFlow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1169, 733);
            this.Controls.Add(this.splitContainerForm);
            this.Name = "Dashboard_DataFlow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Dashboard";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Dashboard_DataFlow_Load);
            this.tableLayoutPanelTotalValue.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainerChartNprofit.Panel1.ResumeLayout(false);
            this.splitContainerChartNprofit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChartNprofit)).EndInit();
            this.splitContainerChartNprofit.ResumeLayout(false);
            this.splitContainerChartNPie.Panel1.ResumeLayout(false);
            this.splitContainerChartNPie.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChartNPie)).EndInit();
            this.splitContainerChartNPie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartSalesValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartCategoryPie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartSalesProfit)).EndInit();
            this.splitContainerForm.Panel1.ResumeLayout(false);
            this.splitContainerForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerForm)).EndInit();
            this.splitContainerForm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroTile mtiletotalsales;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTotalValue;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainerForm;
        private System.Windows.Forms.DateTimePicker dtEndDate;
        private System.Windows.Forms.DateTimePicker dtStartDate;
        private MetroFramework.Controls.MetroTile mtileTotalstock;
        private MetroFramework.Controls.MetroTile mtileTotalreturn;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartSalesValue;
        private System.Windows.Forms.SplitContainer splitContainerChartNPie;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartCategoryPie;
        private MetroFramework.Components.MetroToolTip metroToolTip1;
        private System.Windows.Forms.SplitContainer splitContainerChartNprofit;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartSalesProfit;
        private System.Windows.Forms.Button btnToday;
        private System.Windows.Forms.Button btnLast7Days;
        private System.Windows.Forms.ComboBox cmboShopid;
    }
}
