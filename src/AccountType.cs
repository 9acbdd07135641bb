/*
 * Twenty-six account type codes, numbered by declaration order from CTDP = 0 to EBTCW = 25;
 * inserting a member renumbers every later one.
 */
namespace FinancialServiceDll
{
    public enum AccountType
    {
        CTDP,
        CHCK,
        CRDT,
        CURR,
        CDBT,
        DFLT,
        EPRS,
        HEQL,
        ISTL,
        INVS,
        LCDT,
        MBNW,
        MNMK,
        MNMC,
        MTGL,
        RTRM,
        RVLV,
        SVNG,
        STBD,
        UVRL,
        PRPD,
        FLTC,
        EBTC,
        EBTF,
        EBTCS,
        EBTCW
    }
}
