// Stand-in for DevExpress built on System.Windows.Forms: a grid view whose columns sit under a tree of bands;
// the bands are drawn as header captions above the column headers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// Columns sit side by side in a single header row here, with no row or column placement inside
    /// a band; in DevExpress an advanced banded view can stack a band's columns in several rows.
    /// </summary>
    public class BandedGridColumn : GridColumn
    {
    }

    public class GridBandImageOptions
    {
        public StringAlignment Alignment { get; set; }
    }

    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; } = string.Empty;
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public GridBandCollection Children { get; } = new GridBandCollection();
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public GridBandImageOptions ImageOptions { get; } = new GridBandImageOptions();

        public override string ToString()
        {
            return Caption;
        }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands)
        {
            foreach (var band in bands) Add(band);
        }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
    }

    public class BandedGridOptionsCustomization : GridOptionsCustomization
    {
        public bool AllowBandMoving { get; set; } = true;
    }

    public delegate void BandHeaderCustomDrawEventHandler(object sender, BandHeaderCustomDrawEventArgs e);

    public class BandHeaderCustomDrawEventArgs : CustomDrawObjectEventArgs
    {
        public BandHeaderCustomDrawEventArgs(GraphicsCache cache, GridBand band, HeaderObjectInfoArgs info, ObjectPainter painter)
            : base(cache, info, painter)
        {
            Band = band;
        }

        public GridBand Band { get; }
    }

    public class AdvBandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public new BandedGridOptionsCustomization OptionsCustomization => (BandedGridOptionsCustomization)base.OptionsCustomization;

        public event BandHeaderCustomDrawEventHandler CustomDrawBandHeader;

        protected override GridOptionsCustomization CreateOptionsCustomization()
        {
            return new BandedGridOptionsCustomization();
        }

        static IEnumerable<GridBand> Ordered(IEnumerable<GridBand> bands)
        {
            return bands.Where(b => b.Visible).Select((b, i) => new { b, i }).OrderBy(x => x.b.VisibleIndex).ThenBy(x => x.i).Select(x => x.b);
        }

        static IEnumerable<GridColumn> LeafColumns(GridBand band)
        {
            return band.Children.Count > 0 ? Ordered(band.Children).SelectMany(LeafColumns) : band.Columns.Where(c => c.Visible);
        }

        static int Depth(IEnumerable<GridBand> bands)
        {
            return bands.Any() ? 1 + bands.Max(b => Depth(Ordered(b.Children))) : 0;
        }

        internal override IEnumerable<GridColumn> OrderedVisibleColumns()
        {
            return Bands.Count == 0 ? base.OrderedVisibleColumns() : Ordered(Bands).SelectMany(LeafColumns);
        }

        int BandRowHeight => Appearance.HeaderPanel.GetFont().Height + 8;

        internal override int BandPanelHeight => Depth(Ordered(Bands)) * BandRowHeight;

        internal override void PaintBands(GraphicsCache cache)
        {
            var grid = Grid;
            var state = cache.Graphics.Save();
            int left = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
            cache.Graphics.SetClip(Rectangle.FromLTRB(left, 0, grid.Width, grid.Height));
            PaintBands(cache, Ordered(Bands), 0, Depth(Ordered(Bands)));
            cache.Graphics.Restore(state);
        }

        void PaintBands(GraphicsCache cache, IEnumerable<GridBand> bands, int level, int depth)
        {
            var grid = Grid;
            foreach (var band in bands)
            {
                var leaves = LeafColumns(band).ToList();
                var cells = grid.Columns.Cast<DataGridViewColumn>().Where(c => leaves.Contains(c.Tag))
                    .Select(c => grid.GetCellDisplayRectangle(c.Index, -1, false)).Where(r => r.Width > 0).ToList();
                if (cells.Count == 0) continue;
                int top = cells[0].Top + level * BandRowHeight;
                int bottom = band.Children.Count > 0 ? top + BandRowHeight : cells[0].Top + depth * BandRowHeight;
                var bounds = Rectangle.FromLTRB(cells.Min(r => r.Left), top, cells.Max(r => r.Right), bottom);
                var appearance = HeaderAppearance(band.AppearanceHeader);
                appearance.TextOptions.VAlignment = VertAlignment.Center;
                var info = new HeaderObjectInfoArgs { Bounds = bounds, CaptionRect = Rectangle.Inflate(bounds, -3, -2), Caption = band.Caption, Appearance = appearance, Cache = cache };
                var args = new BandHeaderCustomDrawEventArgs(cache, band, info, Painter);
                CustomDrawBandHeader?.Invoke(this, args);
                if (!args.Handled) Painter.DrawObject(info);
                PaintBands(cache, Ordered(band.Children), level + 1, depth);
            }
        }
    }
}
