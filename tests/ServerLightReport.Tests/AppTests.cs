/*
 * Starts App through the stub plug-in's Start with an initParams string and checks the chart
 * MainPage builds. Labels and tooltips come from column and values from value, both split on '$',
 * and type picks the chart kind counting from 1 in RenderAs order. The last test covers a type
 * that is not a number.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using Visifire.Charts;
using Xunit;

namespace ServerLightReport.Tests
{
    public class AppTests
    {
        /// <summary>
        /// Goes from RootVisual through MainPage and its Grid to one Chart, so an extra child,
        /// title or series makes Single throw before the caller's checks.
        /// </summary>
        private static DataSeries StartSeries(string initParams)
        {
            App app = new App();
            app.Start(initParams);
            Chart chart = (Chart)((Grid)((MainPage)app.RootVisual).Content).Children.Single();
            Assert.Equal("Sales", chart.Titles.Single().Text);
            return chart.Series.Single();
        }

        [Fact]
        public void StartShowsChartFromInitParams()
        {
            DataSeries series = StartSeries("title=Sales,column=Jan$Feb$Mar,value=20$55.5$40,type=2");
            Assert.Equal(RenderAs.Column, series.RenderAs);
            string[] columns = { "Jan", "Feb", "Mar" };
            Assert.Equal(columns, series.DataPoints.Select(p => p.AxisXLabel));
            Assert.Equal(columns, series.DataPoints.Select(p => p.ToolTipText));
            Assert.Equal(new double[] { 20, 55.5, 40 }, series.DataPoints.Select(p => p.YValue));
        }

        [Theory]
        [InlineData(1, RenderAs.Pie)]
        [InlineData(2, RenderAs.Column)]
        [InlineData(3, RenderAs.Bar)]
        [InlineData(4, RenderAs.Doughnut)]
        [InlineData(5, RenderAs.Funnel)]
        [InlineData(6, RenderAs.Line)]
        [InlineData(7, RenderAs.Area)]
        [InlineData(8, RenderAs.Point)]
        [InlineData(9, RenderAs.Stock)]
        [InlineData(10, RenderAs.PointZ)]
        public void TypePicksChartKind(int type, RenderAs kind)
        {
            Assert.Equal(kind, StartSeries("title=Sales,column=A,value=1,type=" + type).RenderAs);
        }

        [Fact]
        public void StartUpErrorIsReportedToPage()
        {
            TextWriter standardError = Console.Error;
            StringWriter page = new StringWriter();
            // The stub's HtmlWindow.Eval writes the page's script to Console.Error, so a
            // StringWriter here captures what App sends to the page.
            Console.SetError(page);
            App app = new App();
            // With "x" as the type, startup fails; Start must not throw, so the failure has to be
            // handled, and RootVisual must stay null.
            app.Start("title=Sales,column=Jan,value=20,type=x");
            Console.SetError(standardError);
            Assert.Null(app.RootVisual);
            Assert.Contains("Unhandled Error in Silverlight Application", page.ToString());
        }
    }
}
