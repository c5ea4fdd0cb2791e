/*
 * Tip payload passed as panel data; TipPanel shows only its content.
 */
using EnumDataDef;

public record TipData(TipType type, string content);
