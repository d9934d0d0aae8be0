#nullable enable

namespace SpacetimeDB.Types
{
    /// <summary>Typed column accessor for the table <c>appearance_catalog</c>.</summary>
    public sealed class AppearanceCatalogCols
    {
        public Col<AppearanceCatalogEntity, uint> RaceId { get; }
        public Col<AppearanceCatalogEntity, byte> HairOptions { get; }
        public Col<AppearanceCatalogEntity, byte> EyesOptions { get; }
        public Col<AppearanceCatalogEntity, byte> NoseOptions { get; }
        public Col<AppearanceCatalogEntity, byte> MouthOptions { get; }
        public Col<AppearanceCatalogEntity, byte> HairColorOptions { get; }
        public Col<AppearanceCatalogEntity, byte> SkinToneOptions { get; }

        public AppearanceCatalogCols(string tableName)
        {
            RaceId = new Col<AppearanceCatalogEntity, uint>(tableName, "race_id");
            HairOptions = new Col<AppearanceCatalogEntity, byte>(tableName, "hair_options");
            EyesOptions = new Col<AppearanceCatalogEntity, byte>(tableName, "eyes_options");
            NoseOptions = new Col<AppearanceCatalogEntity, byte>(tableName, "nose_options");
            MouthOptions = new Col<AppearanceCatalogEntity, byte>(tableName, "mouth_options");
            HairColorOptions = new Col<AppearanceCatalogEntity, byte>(tableName, "hair_color_options");
            SkinToneOptions = new Col<AppearanceCatalogEntity, byte>(tableName, "skin_tone_options");
        }
    }

    public sealed class AppearanceCatalogIxCols
    {
        public IxCol<AppearanceCatalogEntity, uint> RaceId { get; }

        public AppearanceCatalogIxCols(string tableName)
        {
            RaceId = new IxCol<AppearanceCatalogEntity, uint>(tableName, "race_id");
        }
    }
}
