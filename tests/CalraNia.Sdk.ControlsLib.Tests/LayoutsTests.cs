/*
 * Checks that each of the four built-in layout strings is an n-by-n grid of panes. Pane ids must
 * run row by row, and exactly one pane, the one with id 0, must be the master.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using CalraNia.Sdk.ControlsLib.Common;
using CalraNia.Sdk.ControlsLib.Schema;
using Xunit;

namespace CalraNia.Sdk.ControlsLib.Tests
{
    public class LayoutsTests
    {
        [Theory]
        [InlineData(Layouts.LayoutX1, 1)]
        [InlineData(Layouts.LayoutX2, 2)]
        [InlineData(Layouts.LayoutX3, 3)]
        [InlineData(Layouts.LayoutX4, 4)]
        public void LayoutIsSquareGridWithRowMajorIdsAndMasterPaneZero(string layoutXml, int n)
        {
            XNamespace ns = "urn:VideoLayoutSchema";
            XElement layout = XDocument.Parse(layoutXml).Root;
            int columns = (int)layout.Attribute("Columns");
            var panes = layout.Elements(ns + "Pane").ToList();

            Assert.Equal(n, (int)layout.Attribute("Rows"));
            Assert.Equal(n, columns);
            Assert.Equal(n * n, panes.Count);
            // Row-major ids: in the 3-by-3 layout, the pane at row 1, column 2 must have id 1*3+2
            // = 5.
            Assert.All(panes, pane => Assert.Equal(
                (int)pane.Attribute("RowNumber") * columns + (int)pane.Attribute("ColumnNumber"),
                (int)pane.Attribute("Id")));

            // Single fails if no pane or more than one pane is the master. Enum.Parse matches the
            // attribute text to a member name case-sensitively and throws on anything else.
            XElement master = panes.Single(pane =>
                Enum.Parse<PaneIsMasterPane>((string)pane.Attribute("IsMasterPane")) == PaneIsMasterPane.@true);
            Assert.Equal(0, (int)master.Attribute("Id"));
        }
    }
}
