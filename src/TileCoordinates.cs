namespace TileMaker
{
    /// <summary>
    /// Represents a map tile, coordinates are tile coordinates, like column @42 row @37
    /// </summary>
    struct TileCoordinates
    {
        /// <summary>
        /// Zoom level of the tile.
        /// </summary>
        public byte Level { get { return _lvl; } set { _lvl = value; } }

        /// <summary>
        /// Y Coordinate in the position.
        /// </summary>
        public int Latitude { get { return _lat; } set { _lat = value; } }

        /// <summary>
        /// X Coordinate in the position. 
        /// </summary>
        public int Longitude { get { return _lon; } set { _lon = value; } }

        /// <summary>
        /// Sets a new window in the tiled world map.
        /// </summary>
        /// <param name="Level">Zoom level of the tile.</param>
        /// <param name="Latitude">Y Coordinate in the position.</param>
        /// <param name="Longitude">X Coordinate in the position.</param>
        public TileCoordinates(byte Level, int Latitude, int Longitude)
        {
            // A struct constructor must assign every field before returning, so all three are set
            // here.
            _lvl = Level;
            _lat = Latitude;
            _lon = Longitude;
        }

        #region Field Data
        /// <summary>
        /// Level is a byte, so zoom levels are limited to 0..255.
        /// </summary>
        private byte _lvl;
        /// <summary>
        /// _lat holds the row (Y) and _lon the column (X), as whole tile indices rather than
        /// degrees.
        /// </summary>
        private int _lat, _lon;
        #endregion
    }
}
