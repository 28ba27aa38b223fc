/*
 * A decoration placed in a restaurant hall layout, tied to its hall by HallId, with type, shape,
 * position, size, rotation, text in Info and optional font and color styling; _HallName holds the
 * hall name as text.
 */
namespace Common.Model
{
    using System;
    using Common.Enum;
    using Common.Model.Descriptors;

    [Serializable]
    public class RestaurantHallDecorationModel : Models
    {
        public Int64 HallId { get; set; }
        public RestaurantDecorationType Type { get; set; }
        public TableShape Shape { get; set; }
        public Double PosX { get; set; }
        public Double PosY { get; set; }
        public Double Width { get; set; }
        public Double Height { get; set; }
        public Double Rotation { get; set; }
        public String Info { get; set; }
        public double? FontSize { get; set; }
        public String FontColor { get; set; }
        public Boolean FontBold { get; set; }
        public String FillColor { get; set; }
        public String BorderColor { get; set; }

        public String _HallName { get; set; }
    }
}
