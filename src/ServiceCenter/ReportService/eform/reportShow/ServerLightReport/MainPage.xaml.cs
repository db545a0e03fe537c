/*
 * Builds one 3D chart from strings passed in by App. A numeric type code picks how the single data
 * series is drawn, and two '$'-separated lists supply the X labels and the Y values. Each label is
 * paired by position with the value at the same index and becomes a data point. The chart is 450
 * by 300, uses the given title as its heading, and is appended to the page's layout root.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Visifire.Charts;
using Visifire.Commons;
using System.Windows.Shapes;
using System.Windows.Browser;
namespace ServerLightReport
{
    /// <summary>
    /// 整个应用程序的入口页面
    /// </summary>
    public partial class MainPage : UserControl
    {

        public MainPage(string title, string column, string value,string type)
        {
            InitializeComponent();
            List<int> datas = new List<int>();
            datas.Add(20);datas.Add(55); datas.Add(40);datas.Add(70); datas.Add(57);datas.Add(12); datas.Add(49);datas.Add(60);
            
            ShowChart(title,column,value,type);
               
        }
        public void ShowChart(string title,string column,string value,string type)
        {
            Chart chart = new Chart();
            chart.Width = 450;
            chart.Height = 300;
            chart.View3D = true;//设置3D显示
            chart.ToolBarEnabled = true;
            Title chartTitle = new Title();
            chartTitle.Text = title;
            chartTitle.FontSize = 18;
            chartTitle.FontFamily = new FontFamily("宋体"); //设置字体
            chart.Titles.Add(chartTitle);
            //////////////////////设置坐标轴/////////////
            Axis axisY = new Axis();
            ////////////////////////////////////////////
            DataSeries dataSeries = new DataSeries();
            //设置图形种类
            int intType = Int32.Parse(type);
            // type must parse as an integer or Int32.Parse throws; codes 1 to 10 each select a
            // render style, and any other number leaves RenderAs at the series' default.
            switch(intType)
            {
                case 1:dataSeries.RenderAs = RenderAs.Pie;
                    break;
                case 2: dataSeries.RenderAs = RenderAs.Column;
                    break;
                case 3: dataSeries.RenderAs = RenderAs.Bar;
                    break;
                case 4: dataSeries.RenderAs = RenderAs.Doughnut;
                    break;
                case 5: dataSeries.RenderAs = RenderAs.Funnel;
                    break;
                case 6: dataSeries.RenderAs = RenderAs.Line;
                    break;
                case 7: dataSeries.RenderAs = RenderAs.Area;
                    break;
                case 8: dataSeries.RenderAs = RenderAs.Point;
                    break;
                case 9: dataSeries.RenderAs = RenderAs.Stock;
                    break;
                case 10: dataSeries.RenderAs = RenderAs.PointZ;
                    break;
                    
            }
            dataSeries.LegendText = "X坐标";
            // For example column "Mon$Tue" with value "3.5$7" gives two points, Mon at 3.5 and Tue
            // at 7; values needs at least as many entries as columns or indexing throws.
            String[] columns = column.Split('$');
            String[] values = value.Split('$');
            for (int i = 0; i < columns.Length; i++)
            {
                DataPoint dataPoint = new DataPoint();
                dataPoint.ToolTipText = columns[i];
                // Invariant culture makes "3.5" parse with a dot as the decimal separator whatever
                // the browser's locale is.
                dataPoint.YValue = Double.Parse(values[i], CultureInfo.InvariantCulture);
                dataPoint.AxisXLabel = columns[i];
                dataSeries.DataPoints.Add(dataPoint);
            }
            //添加到模型到页面布局中
            chart.Series.Add(dataSeries);
            // Each call adds another chart to LayoutRoot rather than replacing an earlier one.
            this.LayoutRoot.Children.Add(chart);
                       
        }

    }
}
