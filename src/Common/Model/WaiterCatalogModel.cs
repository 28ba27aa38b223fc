using Common.Model.View;
using System;

namespace Common.Model
{
    /// <summary>
    /// Snapshot precalcolato del catalogo pubblico per la ristorazione e le kiosk.
    /// È una copia di sola lettura prodotta dal backoffice.
    /// </summary>
    [Serializable]
    public class WaiterCatalogModel
    {
        /// <summary>
        /// Compile-time constant. It is copied into other assemblies when they are built, so they
        /// see a new value only after a rebuild.
        /// </summary>
        public const int CurrentSchemaVersion = 1;

        /// <summary>
        /// Versione dello schema delle query
        /// </summary>
        public int SchemaVersion { get; set; } = CurrentSchemaVersion;
        /// <summary>
        /// Data/ora di costruzione dello snapshot
        /// </summary>
        public DateTime BuiltAt { get; set; }
        /// <summary>
        /// Categorie di menu attive
        /// </summary>
        public ItemsCategoryModel[] Categories { get; set; } = Array.Empty<ItemsCategoryModel>();
        /// <summary>
        /// Articoli attivi con prezzo, GTIN, IVA e codifica cucina
        /// </summary>
        public ItemModel[] Items { get; set; } = Array.Empty<ItemModel>();
        /// <summary>
        /// Ingredienti base appartenenti ad almeno un gruppo di modificatori mostrato in ordine
        /// </summary>
        public RestaurantIngredientModel[] Ingredients { get; set; } = Array.Empty<RestaurantIngredientModel>();
        /// <summary>
        /// Sale attive
        /// </summary>
        public RestaurantHallModel[] Halls { get; set; } = Array.Empty<RestaurantHallModel>();
        /// <summary>
        /// Tavoli attivi
        /// </summary>
        public RestaurantTableModel[] Tables { get; set; } = Array.Empty<RestaurantTableModel>();
        /// <summary>
        /// Formati di servizio attivi
        /// </summary>
        public RestaurantFormatModel[] Formats { get; set; } = Array.Empty<RestaurantFormatModel>();
    }
}
