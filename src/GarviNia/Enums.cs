/*
 * Declares three enumerations; Join and Language are byte-backed, so each of their values fits in
 * one byte.
 */
namespace GarviNia
{
    public enum WorkState
    {
        ProgramOutput,
        CriterionOutput,
        gh
    }

    public enum Join : byte
    {
        zhengchang,
        chuanlian,
        binglian,
        duichen
    }

    public enum Language : byte
    {
        English,
        简体中文
    }
}
