namespace SYBETRO.Tools.Controls
{
    /// <summary>
    /// A settings page: fills its controls from the configuration and writes them back.
    /// </summary>
    public interface ID3DForm
    {
        void LoadSettings();

        void SaveSettings();
    }
}
