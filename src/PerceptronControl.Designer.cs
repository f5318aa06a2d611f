namespace MachineLearningDemo
{
    partial class PerceptronControl
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraCharts.ChartControl chartLinear;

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
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series blueSeries = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel blueLabel = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointSeriesView blueView = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.Series redSeries = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel redLabel = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointSeriesView redView = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.Series separatorSeries = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel separatorLabel = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView separatorView = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series currentPointSeries = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel currentPointLabel = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointSeriesView currentPointView = new DevExpress.XtraCharts.PointSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel templateLabel = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointSeriesView templateView = new DevExpress.XtraCharts.PointSeriesView();
            this.chartLinear = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartLinear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(blueSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(blueLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(blueView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(redSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(redLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(redView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(separatorSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(separatorLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(separatorView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentPointSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentPointLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(currentPointView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(templateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(templateView)).BeginInit();
            this.SuspendLayout();
            // 
            // chartLinear
            // 
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartLinear.Diagram = xyDiagram1;
            this.chartLinear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartLinear.Location = new System.Drawing.Point(0, 0);
            this.chartLinear.Name = "chartLinear";
            this.chartLinear.PaletteName = "Concourse";
            blueSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            blueLabel.LineVisible = true;
            blueLabel.Visible = false;
            blueSeries.Label = blueLabel;
            blueSeries.Name = "Blue";
            blueSeries.ShowInLegend = false;
            blueSeries.View = blueView;
            redSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            redLabel.LineVisible = true;
            redLabel.Visible = false;
            redSeries.Label = redLabel;
            redSeries.Name = "Red";
            redSeries.ShowInLegend = false;
            redSeries.View = redView;
            separatorSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            separatorLabel.LineVisible = true;
            separatorLabel.Visible = false;
            separatorSeries.Label = separatorLabel;
            separatorSeries.Name = "Separator";
            separatorSeries.ShowInLegend = false;
            separatorView.LineMarkerOptions.Visible = false;
            separatorView.LineStyle.Thickness = 4;
            separatorView.Shadow.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            separatorSeries.View = separatorView;
            currentPointSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            currentPointLabel.LineVisible = true;
            currentPointLabel.Visible = false;
            currentPointSeries.Label = currentPointLabel;
            currentPointSeries.Name = "CurrentPoint";
            currentPointSeries.ShowInLegend = false;
            currentPointView.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Cross;
            currentPointView.PointMarkerOptions.Size = 18;
            currentPointSeries.View = currentPointView;
            this.chartLinear.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                blueSeries,
                redSeries,
                separatorSeries,
                currentPointSeries};
            templateLabel.LineVisible = true;
            this.chartLinear.SeriesTemplate.Label = templateLabel;
            this.chartLinear.SeriesTemplate.View = templateView;
            this.chartLinear.Size = new System.Drawing.Size(513, 498);
            this.chartLinear.TabIndex = 1;
            // 
            // PerceptronControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartLinear);
            this.Name = "PerceptronControl";
            this.Size = new System.Drawing.Size(513, 498);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(blueLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(blueView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(blueSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(redLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(redView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(redSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(separatorLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(separatorView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(separatorSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentPointLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentPointView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(currentPointSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(templateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(templateView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLinear)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
