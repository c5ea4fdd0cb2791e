/*
 * Enums for the audio and tip calls, each with one member here.
 */
namespace EnumDataDef
{
    public enum AudioType
    {
        Sound
    }

    public enum TipType
    {
        Confirm
    }
}
