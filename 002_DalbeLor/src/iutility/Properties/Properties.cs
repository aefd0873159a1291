/*
 * Holds process-wide configuration as hundreds of public static fields. Most are string pairs
 * whose names share a stem and end in ENV and VALUE; a small set of logging, mail and contact
 * settings use other types. No member of this class assigns any of these fields, so each reads as
 * its default (null for strings, 0 for ints, false for bools) until other code writes it. The only
 * behaviour is a thin static wrapper over a private PropertyBag: Load builds a new bag and passes
 * it the file path, and Get, GetInt and Clear forward to whichever bag Load created last. Load has
 * to run first, because until then the bag reference is null and the other three calls throw
 * NullReferenceException.
 */
using System;

namespace iutility.Properties {
    /// <summary>
    /// 마스터 유틸리티 기능을 구현하기 위한 프로퍼티 값을 할당한다.
    /// Properties data
    /// </summary>
    public class Properties {

        /// <summary>
        /// Every field in this class is static, so there is one copy shared by every caller, and
        /// the Properties object that Load creates carries no state of its own. In code inside
        /// namespace iutility, the bare name Properties resolves to the namespace
        /// iutility.Properties, so that code has to write Properties.Properties to reach these
        /// fields. ETEXTHOJD with its ENV and VALUE siblings is the first of many triples: a bare
        /// stem, the stem plus ENV, and the stem plus VALUE. Nothing in this class links the three
        /// except the shared text of their names.
        /// </summary>
        public static string ETEXTHOJD;
        public static string ETEXTHOJDENV;
        public static string ETEXTHOJDVALUE;              //String
        /// <summary>
        /// EHDTEXT uses the same bare/ENV/VALUE triple shape as ETEXTHOJD. Each of the three is an
        /// independent static string, so writing one never changes the other two.
        /// </summary>
        public static string EHDTEXT;
        public static string EHDTEXTENV;
        public static string EHDTEXTVALUE;              //String
        /// <summary>
        /// ECOLTXT opens a run that reuses one stem with seven suffixes: 18, 25, 30, 35, 50, 70 and
        /// 100. The unsuffixed triple comes first, then all seven bare fields, then all seven ENV
        /// fields, then all seven VALUE fields. As a result, ECOLTXT35ENV and ECOLTXT35VALUE sit
        /// seven declarations apart rather than side by side.
        /// </summary>
        public static string ECOLTXT;
        public static string ECOLTXTENV;
        public static string ECOLTXTVALUE;              //String
        /// <summary>
        /// The seven bare suffixed fields come in ascending suffix order; the ENV and VALUE lists
        /// below repeat that order exactly, which is the only thing tying a position in one list to
        /// the same suffix in another.
        /// </summary>
        public static string ECOLTXT18;
        public static string ECOLTXT25;
        public static string ECOLTXT30;
        public static string ECOLTXT35;
        public static string ECOLTXT50;
        public static string ECOLTXT70;
        public static string ECOLTXT100;
        /// <summary>
        /// ENV members of the seven-suffix ECOLTXT run. ECOLTXT18ENV is seven declarations before
        /// ECOLTXT18VALUE, and the same offset holds for every suffix in the run.
        /// </summary>
        public static string ECOLTXT18ENV;
        public static string ECOLTXT25ENV;
        public static string ECOLTXT30ENV;
        public static string ECOLTXT35ENV;
        public static string ECOLTXT50ENV;
        public static string ECOLTXT70ENV;
        public static string ECOLTXT100ENV;
        /// <summary>
        /// VALUE members of the seven-suffix ECOLTXT run, ending at ECOLTXT100VALUE. Adding a
        /// suffix means adding one field to each of the bare, ENV and VALUE lists to keep the three
        /// in step.
        /// </summary>
        public static string ECOLTXT18VALUE;
        public static string ECOLTXT25VALUE;
        public static string ECOLTXT30VALUE;
        public static string ECOLTXT35VALUE;
        public static string ECOLTXT50VALUE;
        public static string ECOLTXT70VALUE;
        public static string ECOLTXT100VALUE;
        /// <summary>
        /// ECLRTXT has only ENV and VALUE forms, with no bare stem field as ECOLTXT has above. Its
        /// seven suffixed ENV fields and then seven VALUE fields use the same suffix set in the
        /// same ascending order.
        /// </summary>
        public static string ECLRTXTENV;
        public static string ECLRTXTVALUE;              //String
        public static string ECLRTXT18ENV;
        public static string ECLRTXT25ENV;
        public static string ECLRTXT30ENV;
        public static string ECLRTXT35ENV;
        public static string ECLRTXT50ENV;
        public static string ECLRTXT70ENV;
        public static string ECLRTXT100ENV;
        /// <summary>
        /// ECLRTXT VALUE fields, seven declarations after their ENV partners, e.g. ECLRTXT50ENV and
        /// ECLRTXT50VALUE.
        /// </summary>
        public static string ECLRTXT18VALUE;
        public static string ECLRTXT25VALUE;
        public static string ECLRTXT30VALUE;
        public static string ECLRTXT35VALUE;
        public static string ECLRTXT50VALUE;
        public static string ECLRTXT70VALUE;
        public static string ECLRTXT100VALUE;
        /// <summary>
        /// STYLETXT has no unsuffixed pair at all, only the seven suffixed ENV fields followed by
        /// the seven suffixed VALUE fields. It uses the same suffix set as ECOLTXT and ECLRTXT, so
        /// changing that set means editing all three runs to keep them parallel.
        /// </summary>
        public static string STYLETXT18ENV;
        public static string STYLETXT25ENV;
        public static string STYLETXT30ENV;
        public static string STYLETXT35ENV;
        public static string STYLETXT50ENV;
        public static string STYLETXT70ENV;
        public static string STYLETXT100ENV;
        /// <summary>
        /// STYLETXT VALUE list in the same order as its ENV list, from STYLETXT18VALUE to
        /// STYLETXT100VALUE.
        /// </summary>
        public static string STYLETXT18VALUE;
        public static string STYLETXT25VALUE;
        public static string STYLETXT30VALUE;
        public static string STYLETXT35VALUE;
        public static string STYLETXT50VALUE;
        public static string STYLETXT70VALUE;
        public static string STYLETXT100VALUE;
        /// <summary>
        /// ETEXTFONT is a lone ENV/VALUE pair, without the bare stem field that ETEXTHOJD and
        /// EHDTEXT carry.
        /// </summary>
        public static string ETEXTFONTENV;
        public static string ETEXTFONTVALUE;
        /// <summary>
        /// Start of the 660 series, which is laid out by prefix rather than by suffix. It has
        /// eleven SysName ENV fields for the suffixes 660 and 6601 through 66010, then eleven each
        /// for LayCol, LayColD, LayLT, SysLT, SysLT…R, SysCol, SysLTW and LayDetD. That makes 9 ×
        /// 11 = 99 ENV fields, followed by the 99 matching VALUE fields in the same order. Every
        /// later series groups both halves of each suffix together instead.
        /// </summary>
        public static string SysName660ENV;
        public static string SysName6601ENV;
        public static string SysName6602ENV;
        public static string SysName6603ENV;
        public static string SysName6604ENV;
        public static string SysName6605ENV;
        public static string SysName6606ENV;
        public static string SysName6607ENV;
        public static string SysName6608ENV;
        public static string SysName6609ENV;
        /// <summary>
        /// Suffix 66010 is 660 followed by 10, so it differs from 6601 only by the trailing zero. A
        /// reference that drops that zero still compiles and quietly names the 6601 field instead.
        /// </summary>
        public static string SysName66010ENV;
        /// <summary>
        /// LayCol list of the 660 series, with the same eleven suffixes in the same order as the
        /// SysName list above.
        /// </summary>
        public static string LayCol660ENV;
        public static string LayCol6601ENV;
        public static string LayCol6602ENV;
        public static string LayCol6603ENV;
        public static string LayCol6604ENV;
        public static string LayCol6605ENV;
        public static string LayCol6606ENV;
        public static string LayCol6607ENV;
        public static string LayCol6608ENV;
        public static string LayCol6609ENV;
        public static string LayCol66010ENV;
        /// <summary>
        /// LayColD keeps the D between the prefix and the suffix, as in LayColD6605ENV. It is
        /// therefore a separate pair from LayCol6605ENV, even though both carry suffix 6605.
        /// </summary>
        public static string LayColD660ENV;
        public static string LayColD6601ENV;
        public static string LayColD6602ENV;
        public static string LayColD6603ENV;
        public static string LayColD6604ENV;
        public static string LayColD6605ENV;
        public static string LayColD6606ENV;
        public static string LayColD6607ENV;
        public static string LayColD6608ENV;
        public static string LayColD6609ENV;
        public static string LayColD66010ENV;
        /// <summary>
        /// LayLT list. Unlike the later series, where LayLT sits among the other prefixes of one
        /// suffix, here all eleven LayLT ENV fields are contiguous.
        /// </summary>
        public static string LayLT660ENV;
        public static string LayLT6601ENV;
        public static string LayLT6602ENV;
        public static string LayLT6603ENV;
        public static string LayLT6604ENV;
        public static string LayLT6605ENV;
        public static string LayLT6606ENV;
        public static string LayLT6607ENV;
        public static string LayLT6608ENV;
        public static string LayLT6609ENV;
        public static string LayLT66010ENV;
        /// <summary>
        /// SysLT list. The SysLT…R list that follows uses the same stem with R placed between the
        /// suffix and ENV, e.g. SysLT6603RENV, so a search for the SysLT stem with a number and ENV
        /// matches both lists.
        /// </summary>
        public static string SysLT660ENV;
        public static string SysLT6601ENV;
        public static string SysLT6602ENV;
        public static string SysLT6603ENV;
        public static string SysLT6604ENV;
        public static string SysLT6605ENV;
        public static string SysLT6606ENV;
        public static string SysLT6607ENV;
        public static string SysLT6608ENV;
        public static string SysLT6609ENV;
        public static string SysLT66010ENV;
        /// <summary>
        /// SysLT…R list of eleven entries. The R comes after the full suffix, so SysLT66010RENV is
        /// SysLT, then 66010, then R, then ENV.
        /// </summary>
        public static string SysLT660RENV;
        public static string SysLT6601RENV;
        public static string SysLT6602RENV;
        public static string SysLT6603RENV;
        public static string SysLT6604RENV;
        public static string SysLT6605RENV;
        public static string SysLT6606RENV;
        public static string SysLT6607RENV;
        public static string SysLT6608RENV;
        public static string SysLT6609RENV;
        public static string SysLT66010RENV;
        /// <summary>
        /// SysCol list: eleven entries in the same suffix order as every other prefix list of this
        /// series.
        /// </summary>
        public static string SysCol660ENV;
        public static string SysCol6601ENV;
        public static string SysCol6602ENV;
        public static string SysCol6603ENV;
        public static string SysCol6604ENV;
        public static string SysCol6605ENV;
        public static string SysCol6606ENV;
        public static string SysCol6607ENV;
        public static string SysCol6608ENV;
        public static string SysCol6609ENV;
        public static string SysCol66010ENV;
        /// <summary>
        /// SysLTW list. In this series SysLTW6601ENV sits in its own prefix list, whereas every
        /// later series declares the SysLTW pair for its first sub-suffix inside the base block.
        /// </summary>
        public static string SysLTW660ENV;
        public static string SysLTW6601ENV;
        public static string SysLTW6602ENV;
        public static string SysLTW6603ENV;
        public static string SysLTW6604ENV;
        public static string SysLTW6605ENV;
        public static string SysLTW6606ENV;
        public static string SysLTW6607ENV;
        public static string SysLTW6608ENV;
        public static string SysLTW6609ENV;
        public static string SysLTW66010ENV;
        /// <summary>
        /// LayDetD list closes the ENV half. It comes last here, while in the per-suffix blocks
        /// further down LayDetD sits near the front.
        /// </summary>
        public static string LayDetD660ENV;
        public static string LayDetD6601ENV;
        public static string LayDetD6602ENV;
        public static string LayDetD6603ENV;
        public static string LayDetD6604ENV;
        public static string LayDetD6605ENV;
        public static string LayDetD6606ENV;
        public static string LayDetD6607ENV;
        public static string LayDetD6608ENV;
        public static string LayDetD6609ENV;
        public static string LayDetD66010ENV;
        /// <summary>
        /// VALUE half of the 660 series. Its 99 fields repeat the ENV half prefix for prefix and
        /// suffix for suffix, so each VALUE field is exactly 99 declarations after its ENV partner
        /// (SysName660ENV to SysName660VALUE). Adding a field to only one half breaks that offset;
        /// nothing in this class depends on it, but reading the two halves side by side does.
        /// </summary>
        public static string SysName660VALUE;
        public static string SysName6601VALUE;              //String
        public static string SysName6602VALUE;              //String
        public static string SysName6603VALUE;              //String
        public static string SysName6604VALUE;              //String
        public static string SysName6605VALUE;              //String
        public static string SysName6606VALUE;              //String
        public static string SysName6607VALUE;              //String
        public static string SysName6608VALUE;              //String
        public static string SysName6609VALUE;              //String
        public static string SysName66010VALUE;              //String
        /// <summary>
        /// LayCol VALUE list. LayCol660VALUE is 99 declarations after LayCol660ENV, the same offset
        /// as every pair in this series.
        /// </summary>
        public static string LayCol660VALUE;
        public static string LayCol6601VALUE;              //String
        public static string LayCol6602VALUE;              //String
        public static string LayCol6603VALUE;              //String
        public static string LayCol6604VALUE;              //String
        public static string LayCol6605VALUE;              //String
        public static string LayCol6606VALUE;              //String
        public static string LayCol6607VALUE;              //String
        public static string LayCol6608VALUE;              //String
        public static string LayCol6609VALUE;              //String
        public static string LayCol66010VALUE;              //String
        /// <summary>
        /// LayColD VALUE list, in the same suffix order as its ENV list.
        /// </summary>
        public static string LayColD660VALUE;
        public static string LayColD6601VALUE;              //String
        public static string LayColD6602VALUE;              //String
        public static string LayColD6603VALUE;              //String
        public static string LayColD6604VALUE;              //String
        public static string LayColD6605VALUE;              //String
        public static string LayColD6606VALUE;              //String
        public static string LayColD6607VALUE;              //String
        public static string LayColD6608VALUE;              //String
        public static string LayColD6609VALUE;              //String
        public static string LayColD66010VALUE;              //String
        /// <summary>
        /// LayLT VALUE list: eleven entries ending at LayLT66010VALUE.
        /// </summary>
        public static string LayLT660VALUE;
        public static string LayLT6601VALUE;              //String
        public static string LayLT6602VALUE;              //String
        public static string LayLT6603VALUE;              //String
        public static string LayLT6604VALUE;              //String
        public static string LayLT6605VALUE;              //String
        public static string LayLT6606VALUE;              //String
        public static string LayLT6607VALUE;              //String
        public static string LayLT6608VALUE;              //String
        public static string LayLT6609VALUE;              //String
        public static string LayLT66010VALUE;              //String
        /// <summary>
        /// SysLT VALUE list. The SysLT…R values follow as a separate list rather than being
        /// interleaved, mirroring the ENV half.
        /// </summary>
        public static string SysLT660VALUE;
        public static string SysLT6601VALUE;              //String
        public static string SysLT6602VALUE;              //String
        public static string SysLT6603VALUE;              //String
        public static string SysLT6604VALUE;              //String
        public static string SysLT6605VALUE;              //String
        public static string SysLT6606VALUE;              //String
        public static string SysLT6607VALUE;              //String
        public static string SysLT6608VALUE;              //String
        public static string SysLT6609VALUE;              //String
        public static string SysLT66010VALUE;              //String
        /// <summary>
        /// SysLT…R VALUE list. As in the ENV half, R comes between the suffix and VALUE, e.g.
        /// SysLT6604RVALUE.
        /// </summary>
        public static string SysLT660RVALUE;
        public static string SysLT6601RVALUE;              //String
        public static string SysLT6602RVALUE;              //String
        public static string SysLT6603RVALUE;              //String
        public static string SysLT6604RVALUE;              //String
        public static string SysLT6605RVALUE;              //String
        public static string SysLT6606RVALUE;              //String
        public static string SysLT6607RVALUE;              //String
        public static string SysLT6608RVALUE;              //String
        public static string SysLT6609RVALUE;              //String
        public static string SysLT66010RVALUE;              //String
        /// <summary>
        /// SysCol VALUE list of eleven entries.
        /// </summary>
        public static string SysCol660VALUE;
        public static string SysCol6601VALUE;              //String
        public static string SysCol6602VALUE;              //String
        public static string SysCol6603VALUE;              //String
        public static string SysCol6604VALUE;              //String
        public static string SysCol6605VALUE;              //String
        public static string SysCol6606VALUE;              //String
        public static string SysCol6607VALUE;              //String
        public static string SysCol6608VALUE;              //String
        public static string SysCol6609VALUE;              //String
        public static string SysCol66010VALUE;              //String
        /// <summary>
        /// SysLTW VALUE list. It includes SysLTW6601VALUE, which in the later series would sit
        /// inside the base block instead.
        /// </summary>
        public static string SysLTW660VALUE;
        public static string SysLTW6601VALUE;              //String
        public static string SysLTW6602VALUE;              //String
        public static string SysLTW6603VALUE;              //String
        public static string SysLTW6604VALUE;              //String
        public static string SysLTW6605VALUE;              //String
        public static string SysLTW6606VALUE;              //String
        public static string SysLTW6607VALUE;              //String
        public static string SysLTW6608VALUE;              //String
        public static string SysLTW6609VALUE;              //String
        public static string SysLTW66010VALUE;              //String
        /// <summary>
        /// LayDetD VALUE list closes the 660 series at LayDetD66010VALUE, which is 99 declarations
        /// after LayDetD66010ENV.
        /// </summary>
        public static string LayDetD660VALUE;
        public static string LayDetD6601VALUE;              //String
        public static string LayDetD6602VALUE;              //String
        public static string LayDetD6603VALUE;              //String
        public static string LayDetD6604VALUE;              //String
        public static string LayDetD6605VALUE;              //String
        public static string LayDetD6606VALUE;              //String
        public static string LayDetD6607VALUE;              //String
        public static string LayDetD6608VALUE;              //String
        public static string LayDetD6609VALUE;              //String
        public static string LayDetD66010VALUE;              //String
        /// <summary>
        /// E_660 pairs. Unlike the 660 prefix lists above, each ENV field is immediately followed
        /// by its VALUE field. There are fourteen pairs in ascending order: E_66000, E_66001,
        /// E_66020 to E_66022, E_66040 to E_66042, E_66050 to E_66053, and E_66090 to E_66091.
        /// </summary>
        public static string E_66000ENV;
        public static string E_66000VALUE;
        public static string E_66001ENV;
        public static string E_66001VALUE;
        public static string E_66020ENV;
        public static string E_66020VALUE;
        public static string E_66021ENV;
        public static string E_66021VALUE;
        public static string E_66022ENV;
        public static string E_66022VALUE;
        public static string E_66040ENV;
        public static string E_66040VALUE;
        public static string E_66041ENV;
        public static string E_66041VALUE;
        public static string E_66042ENV;
        public static string E_66042VALUE;
        public static string E_66050ENV;
        public static string E_66050VALUE;
        public static string E_66051ENV;
        public static string E_66051VALUE;
        public static string E_66052ENV;
        public static string E_66052VALUE;
        public static string E_66053ENV;
        public static string E_66053VALUE;
        public static string E_66090ENV;
        public static string E_66090VALUE;
        public static string E_66091ENV;
        public static string E_66091VALUE;
        /// <summary>
        /// E_66000V differs from E_66000 above only by the trailing V, so E_66000VENV and
        /// E_66000ENV are distinct fields. V-suffixed stems recur further down for the other
        /// series, such as E_62000V and E_63100V.
        /// </summary>
        public static string E_66000VENV;
        public static string E_66000VVALUE;              //String
        /// <summary>
        /// edialogruta, eavstang and ekommandorad use lower-case stems in the bare/ENV/VALUE triple
        /// shape. C# names are case-sensitive, so a reference written in upper case names no
        /// declared member and does not compile.
        /// </summary>
        public static string edialogruta;
        public static string edialogrutaENV;
        public static string edialogrutaVALUE;              //String
        public static string eavstang;
        public static string eavstangENV;
        public static string eavstangVALUE;
        public static string ekommandorad;
        public static string ekommandoradENV;
        public static string ekommandoradVALUE;
        /// <summary>
        /// Eleven SYSTEM_ pairs, whose numbers 620, 631, 632, 633, 634, 641, 643, 644, 646, 681 and
        /// 682 are the base suffixes of the eleven per-suffix series declared later, in the same
        /// order.
        /// </summary>
        public static string SYSTEM_620ENV;
        public static string SYSTEM_620VALUE;              //String
        public static string SYSTEM_631ENV;
        public static string SYSTEM_631VALUE;              //String
        public static string SYSTEM_632ENV;
        public static string SYSTEM_632VALUE;              //String
        public static string SYSTEM_633ENV;
        public static string SYSTEM_633VALUE;              //String
        public static string SYSTEM_634ENV;
        public static string SYSTEM_634VALUE;              //String
        public static string SYSTEM_641ENV;
        public static string SYSTEM_641VALUE;              //String
        public static string SYSTEM_643ENV;
        public static string SYSTEM_643VALUE;              //String
        public static string SYSTEM_644ENV;
        public static string SYSTEM_644VALUE;              //String
        public static string SYSTEM_646ENV;
        public static string SYSTEM_646VALUE;              //String
        public static string SYSTEM_681ENV;
        public static string SYSTEM_681VALUE;              //String
        public static string SYSTEM_682ENV;
        public static string SYSTEM_682VALUE;              //String
        /// <summary>
        /// E_64680 is declared here, far from E_64681 through E_64687 in the E_646 run further
        /// down, so scanning only that run will not find it.
        /// </summary>
        public static string E_64680ENV;
        public static string E_64680VALUE;

        #region 다이어로그 내부 모듈시 사용

        /// <summary>
        /// The listcomponent pair opens the dialog-module region and has only ENV and VALUE forms,
        /// with no bare stem field.
        /// </summary>
        public static string listcomponentENV;
        public static string listcomponentVALUE;            //String

        #region 채크 박스 유보
        /// <summary>
        /// Three chkLine pairs numbered 1 to 3, each an ENV/VALUE couple with no bare stem.
        /// </summary>
        public static string chkLine1ENV;
        public static string chkLine1VALUE;            //String
        public static string chkLine2ENV;
        public static string chkLine2VALUE;            //String
        public static string chkLine3ENV;
        public static string chkLine3VALUE;            //String
        #endregion


        /// <summary>
        /// The 2D and 3D variants are separate pairs with the dimension as part of the stem
        /// (Stege2D, Stege3D, Ränna2D, Ränna3D). Each has its own ENV and VALUE field, and nothing
        /// here keeps the 2D and 3D values related.
        /// </summary>
        public static string Stege2DENV;
        public static string Stege2DVALUE;              //String
        /// <summary>
        /// Identifiers such as Ränna2DENV contain non-ASCII letters, which C# allows. References
        /// have to use the same characters, since a plain-ASCII spelling names an undeclared member
        /// and fails to compile. The file also has to be saved in an encoding that keeps these
        /// letters intact.
        /// </summary>
        public static string Ränna2DENV;
        public static string Ränna2DVALUE;              //String

        /// <summary>
        /// The 3D pairs mirror the 2D pairs above, in the same order: Stege first, then Ränna.
        /// </summary>
        public static string Stege3DENV;
        public static string Stege3DVALUE;              //String
        public static string Ränna3DENV;
        public static string Ränna3DVALUE;              //String

        /// <summary>
        /// Rör, Rektangulärthål, Cirkulärthål, Rektangulärarmatur and Rundarmatur each have one
        /// ENV/VALUE pair in this region. All of these stems except Rundarmatur contain non-ASCII
        /// letters.
        /// </summary>
        public static string RörENV;
        public static string RörVALUE;              //String

        public static string RektangulärthålENV;
        public static string RektangulärthålVALUE;              //String

        public static string CirkulärthålENV;
        public static string CirkulärthålVALUE;              //String

        public static string RektangulärarmaturENV;
        public static string RektangulärarmaturVALUE;              //String

        public static string RundarmaturENV;
        public static string RundarmaturVALUE;              //String
        #endregion


        #region 콤포넌트 분류

        /// <summary>
        /// EKOPPLA uses the bare/ENV/VALUE triple, but its VALUE field is a bool rather than a
        /// string, the only VALUE field of that type in this class. It reads as false until
        /// assigned, and a string can only be placed in it after converting to bool.
        /// </summary>
        public static string EKOPPLA;
        public static string EKOPPLAENV;
        public static bool EKOPPLAVALUE;

        /// <summary>
        /// ELEDNINGTYP is a plain string triple in the same shape as ETEXTHOJD.
        /// </summary>
        public static string ELEDNINGTYP;
        public static string ELEDNINGTYPENV;
        public static string ELEDNINGTYPVALUE;              //String


        /// <summary>
        /// ELENDNINGNUMMER has ENV and VALUE forms but no bare stem field. Its stem has an extra N
        /// compared with ELEDNINGTYP above (ELENDNING against ELEDNING), so a search on one
        /// spelling does not find the other.
        /// </summary>
        public static string ELENDNINGNUMMERENV;
        public static string ELENDNINGNUMMERVALUE;            //String
        #endregion

        #region  사용은 하는데 XML에서 가져 오지는 않음
        /// <summary>
        /// EPROFILE and ETEXTSTYLE are two more bare/ENV/VALUE string triples.
        /// </summary>
        public static string EPROFILE;
        public static string EPROFILEENV;
        public static string EPROFILEVALUE;              //String
        public static string ETEXTSTYLE;
        public static string ETEXTSTYLEENV;
        public static string ETEXTSTYLEVALUE;              //String

        /// <summary>
        /// ESCALEFACTOR and ELTSCALEFACTOR are independent triples whose stems differ by LT. Their
        /// VALUE fields are strings like the rest, and this class parses none of its fields into
        /// numbers.
        /// </summary>
        public static string ESCALEFACTOR;
        public static string ESCALEFACTORENV;
        public static string ESCALEFACTORVALUE;              //String
        public static string ELTSCALEFACTOR;
        public static string ELTSCALEFACTORENV;
        public static string ELTSCALEFACTORVALUE;              //String

        /// <summary>
        /// ELAYSTANDARD triple, same shape as the two scale-factor triples above it.
        /// </summary>
        public static string ELAYSTANDARD;
        public static string ELAYSTANDARDENV;
        public static string ELAYSTANDARDVALUE;              //String

        /// <summary>
        /// ECOLTXTL is a separate pair from the ECOLTXT triple and its seven suffixed variants near
        /// the top. The trailing L is part of the stem, so ECOLTXTLENV is not a member of any of
        /// those lists.
        /// </summary>
        public static string ECOLTXTLENV;
        public static string ECOLTXTLVALUE;              //String

        #endregion



        /////	XML 릴레이션 변경

        public static string E_61000VHOLEENV;
        /// <summary>
        /// VALUE partner of E_61000VHOLEENV just above. E_61000V is a separate pair a few
        /// declarations below, and only the HOLE in the name tells the two apart.
        /// </summary>
        public static string E_61000VHOLEVALUE;              //String
        /// <summary>
        /// E_60000V pair, in the same V-suffixed style as E_66000V earlier.
        /// </summary>
        public static string E_60000VENV;
        public static string E_60000VVALUE;              //String

        /// <summary>
        /// E_610411 has six digits after the underscore where its neighbours have five, so a
        /// reference has to carry all six.
        /// </summary>
        public static string E_610411ENV;
        public static string E_610411VALUE;

        /// <summary>
        /// E_61000V pair, distinct from the E_61000VHOLE pair above.
        /// </summary>
        public static string E_61000VENV;
        public static string E_61000VVALUE;              //String

        /// <summary>
        /// Seven E_620 pairs, each ENV immediately followed by its VALUE: E_62020, E_62043,
        /// E_62051, E_62052, E_62081, E_62082 and E_62088.
        /// </summary>
        public static string E_62020ENV;
        public static string E_62020VALUE;
        public static string E_62043ENV;
        public static string E_62043VALUE;
        public static string E_62051ENV;
        public static string E_62051VALUE;
        public static string E_62052ENV;
        public static string E_62052VALUE;
        public static string E_62081ENV;
        public static string E_62081VALUE;
        public static string E_62082ENV;
        public static string E_62082VALUE;
        public static string E_62088ENV;
        public static string E_62088VALUE;

        /// <summary>
        /// Thirteen E_631 pairs: E_63120 to E_63124, E_63151 to E_63152, and E_63181 to E_63186, in
        /// ascending order.
        /// </summary>
        public static string E_63120ENV;
        public static string E_63120VALUE;
        public static string E_63121ENV;
        public static string E_63121VALUE;
        public static string E_63122ENV;
        public static string E_63122VALUE;
        public static string E_63123ENV;
        public static string E_63123VALUE;
        public static string E_63124ENV;
        public static string E_63124VALUE;
        public static string E_63151ENV;
        public static string E_63151VALUE;
        public static string E_63152ENV;
        public static string E_63152VALUE;
        public static string E_63181ENV;
        public static string E_63181VALUE;
        public static string E_63182ENV;
        public static string E_63182VALUE;
        public static string E_63183ENV;
        public static string E_63183VALUE;
        public static string E_63184ENV;
        public static string E_63184VALUE;
        public static string E_63185ENV;
        public static string E_63185VALUE;
        public static string E_63186ENV;
        public static string E_63186VALUE;

        /// <summary>
        /// Seventeen E_632 pairs: E_63220 to E_63225, E_63243, E_63251 to E_63252, E_63280, and
        /// E_63282 to E_63288.
        /// </summary>
        public static string E_63220ENV;
        public static string E_63220VALUE;
        public static string E_63221ENV;
        public static string E_63221VALUE;
        public static string E_63222ENV;
        public static string E_63222VALUE;
        public static string E_63223ENV;
        public static string E_63223VALUE;
        public static string E_63224ENV;
        public static string E_63224VALUE;
        public static string E_63225ENV;
        public static string E_63225VALUE;
        public static string E_63243ENV;
        public static string E_63243VALUE;
        public static string E_63251ENV;
        public static string E_63251VALUE;
        public static string E_63252ENV;
        public static string E_63252VALUE;
        public static string E_63280ENV;
        public static string E_63280VALUE;
        public static string E_63282ENV;
        public static string E_63282VALUE;
        public static string E_63283ENV;
        public static string E_63283VALUE;
        public static string E_63284ENV;
        public static string E_63284VALUE;
        public static string E_63285ENV;
        public static string E_63285VALUE;
        public static string E_63286ENV;
        public static string E_63286VALUE;
        public static string E_63287ENV;
        public static string E_63287VALUE;
        public static string E_63288ENV;
        public static string E_63288VALUE;

        /// <summary>
        /// Seventeen E_633 pairs: E_63320 to E_63325, E_63343, E_63351 to E_63352, and E_63380 to
        /// E_63387.
        /// </summary>
        public static string E_63320ENV;
        public static string E_63320VALUE;
        public static string E_63321ENV;
        public static string E_63321VALUE;
        public static string E_63322ENV;
        public static string E_63322VALUE;
        public static string E_63323ENV;
        public static string E_63323VALUE;
        public static string E_63324ENV;
        public static string E_63324VALUE;
        public static string E_63325ENV;
        public static string E_63325VALUE;
        public static string E_63343ENV;
        public static string E_63343VALUE;
        public static string E_63351ENV;
        public static string E_63351VALUE;
        public static string E_63352ENV;
        public static string E_63352VALUE;
        public static string E_63380ENV;
        public static string E_63380VALUE;
        public static string E_63381ENV;
        public static string E_63381VALUE;
        public static string E_63382ENV;
        public static string E_63382VALUE;
        public static string E_63383ENV;
        public static string E_63383VALUE;
        public static string E_63384ENV;
        public static string E_63384VALUE;
        public static string E_63385ENV;
        public static string E_63385VALUE;
        public static string E_63386ENV;
        public static string E_63386VALUE;
        public static string E_63387ENV;
        public static string E_63387VALUE;

        /// <summary>
        /// Seventeen E_634 pairs: E_63420 to E_63425, E_63443, E_63451 to E_63452, and E_63480 to
        /// E_63487.
        /// </summary>
        public static string E_63420ENV;
        public static string E_63420VALUE;
        public static string E_63421ENV;
        public static string E_63421VALUE;
        public static string E_63422ENV;
        public static string E_63422VALUE;
        public static string E_63423ENV;
        public static string E_63423VALUE;
        public static string E_63424ENV;
        public static string E_63424VALUE;
        public static string E_63425ENV;
        public static string E_63425VALUE;
        public static string E_63443ENV;
        public static string E_63443VALUE;
        public static string E_63451ENV;
        public static string E_63451VALUE;
        public static string E_63452ENV;
        public static string E_63452VALUE;
        public static string E_63480ENV;
        public static string E_63480VALUE;
        public static string E_63481ENV;
        public static string E_63481VALUE;
        public static string E_63482ENV;
        public static string E_63482VALUE;
        public static string E_63483ENV;
        public static string E_63483VALUE;
        public static string E_63484ENV;
        public static string E_63484VALUE;
        public static string E_63485ENV;
        public static string E_63485VALUE;
        public static string E_63486ENV;
        public static string E_63486VALUE;
        public static string E_63487ENV;
        public static string E_63487VALUE;

        /// <summary>
        /// First part of the E_641 run: E_64120 to E_64123 and E_64125. The whole run, including
        /// the three groups below, holds fifteen pairs.
        /// </summary>
        public static string E_64120ENV;
        public static string E_64120VALUE;
        public static string E_64121ENV;
        public static string E_64121VALUE;
        public static string E_64122ENV;
        public static string E_64122VALUE;
        public static string E_64123ENV;
        public static string E_64123VALUE;
        public static string E_64125ENV;
        public static string E_64125VALUE;

        /// <summary>
        /// E_64151 and E_64152 pairs of the E_641 run.
        /// </summary>
        public static string E_64151ENV;
        public static string E_64151VALUE;
        public static string E_64152ENV;
        public static string E_64152VALUE;

        /// <summary>
        /// E_64181 to E_64186 pairs of the E_641 run.
        /// </summary>
        public static string E_64181ENV;
        public static string E_64181VALUE;
        public static string E_64182ENV;
        public static string E_64182VALUE;
        public static string E_64183ENV;
        public static string E_64183VALUE;
        public static string E_64184ENV;
        public static string E_64184VALUE;
        public static string E_64185ENV;
        public static string E_64185VALUE;
        public static string E_64186ENV;
        public static string E_64186VALUE;

        /// <summary>
        /// E_64187 and E_64188 are set off by a blank line but continue the numeric run of E_64181
        /// to E_64186 just above.
        /// </summary>
        public static string E_64187ENV;
        public static string E_64187VALUE;
        public static string E_64188ENV;
        public static string E_64188VALUE;

        /// <summary>
        /// Fifteen E_643 pairs: E_64320 to E_64324, E_64351 to E_64352, and E_64381 to E_64388.
        /// </summary>
        public static string E_64320ENV;
        public static string E_64320VALUE;
        public static string E_64321ENV;
        public static string E_64321VALUE;
        public static string E_64322ENV;
        public static string E_64322VALUE;
        public static string E_64323ENV;
        public static string E_64323VALUE;
        public static string E_64324ENV;
        public static string E_64324VALUE;
        public static string E_64351ENV;
        public static string E_64351VALUE;
        public static string E_64352ENV;
        public static string E_64352VALUE;
        public static string E_64381ENV;
        public static string E_64381VALUE;
        public static string E_64382ENV;
        public static string E_64382VALUE;
        public static string E_64383ENV;
        public static string E_64383VALUE;
        public static string E_64384ENV;
        public static string E_64384VALUE;
        public static string E_64385ENV;
        public static string E_64385VALUE;
        public static string E_64386ENV;
        public static string E_64386VALUE;
        public static string E_64387ENV;
        public static string E_64387VALUE;
        public static string E_64388ENV;
        public static string E_64388VALUE;

        /// <summary>
        /// Fifteen E_644 pairs: E_64420 to E_64424, E_64451 to E_64452, and E_64480 to E_64487.
        /// </summary>
        public static string E_64420ENV;
        public static string E_64420VALUE;
        public static string E_64421ENV;
        public static string E_64421VALUE;
        public static string E_64422ENV;
        public static string E_64422VALUE;
        public static string E_64423ENV;
        public static string E_64423VALUE;
        public static string E_64424ENV;
        public static string E_64424VALUE;
        public static string E_64451ENV;
        public static string E_64451VALUE;
        public static string E_64452ENV;
        public static string E_64452VALUE;
        public static string E_64480ENV;
        public static string E_64480VALUE;
        public static string E_64481ENV;
        public static string E_64481VALUE;
        public static string E_64482ENV;
        public static string E_64482VALUE;
        public static string E_64483ENV;
        public static string E_64483VALUE;
        public static string E_64484ENV;
        public static string E_64484VALUE;
        public static string E_64485ENV;
        public static string E_64485VALUE;
        public static string E_64486ENV;
        public static string E_64486VALUE;
        public static string E_64487ENV;
        public static string E_64487VALUE;

        /// <summary>
        /// Fourteen E_646 pairs: E_64620 to E_64624, E_64651 to E_64652, and E_64681 to E_64687.
        /// E_64680 belongs numerically with the last group but is declared near the top of the
        /// class.
        /// </summary>
        public static string E_64620ENV;
        public static string E_64620VALUE;
        public static string E_64621ENV;
        public static string E_64621VALUE;
        public static string E_64622ENV;
        public static string E_64622VALUE;
        public static string E_64623ENV;
        public static string E_64623VALUE;
        public static string E_64624ENV;
        public static string E_64624VALUE;
        public static string E_64651ENV;
        public static string E_64651VALUE;
        public static string E_64652ENV;
        public static string E_64652VALUE;
        public static string E_64681ENV;
        public static string E_64681VALUE;
        public static string E_64682ENV;
        public static string E_64682VALUE;
        public static string E_64683ENV;
        public static string E_64683VALUE;
        public static string E_64684ENV;
        public static string E_64684VALUE;
        public static string E_64685ENV;
        public static string E_64685VALUE;
        public static string E_64686ENV;
        public static string E_64686VALUE;
        public static string E_64687ENV;
        public static string E_64687VALUE;

        /// <summary>
        /// Fourteen E_681 pairs: E_68120 to E_68124, E_68151 to E_68152, and E_68181 to E_68187.
        /// The E_682 run follows directly with no blank line between them.
        /// </summary>
        public static string E_68120ENV;
        public static string E_68120VALUE;
        public static string E_68121ENV;
        public static string E_68121VALUE;
        public static string E_68122ENV;
        public static string E_68122VALUE;
        public static string E_68123ENV;
        public static string E_68123VALUE;
        public static string E_68124ENV;
        public static string E_68124VALUE;
        public static string E_68151ENV;
        public static string E_68151VALUE;
        public static string E_68152ENV;
        public static string E_68152VALUE;
        public static string E_68181ENV;
        public static string E_68181VALUE;
        public static string E_68182ENV;
        public static string E_68182VALUE;
        public static string E_68183ENV;
        public static string E_68183VALUE;
        public static string E_68184ENV;
        public static string E_68184VALUE;
        public static string E_68185ENV;
        public static string E_68185VALUE;
        public static string E_68186ENV;
        public static string E_68186VALUE;
        public static string E_68187ENV;
        public static string E_68187VALUE;
        /// <summary>
        /// Fourteen E_682 pairs: E_68220 to E_68224, E_68251 to E_68252, and E_68281 to E_68287.
        /// This is the same shape as the E_681 run above.
        /// </summary>
        public static string E_68220ENV;
        public static string E_68220VALUE;
        public static string E_68221ENV;
        public static string E_68221VALUE;
        public static string E_68222ENV;
        public static string E_68222VALUE;
        public static string E_68223ENV;
        public static string E_68223VALUE;
        public static string E_68224ENV;
        public static string E_68224VALUE;
        public static string E_68251ENV;
        public static string E_68251VALUE;
        public static string E_68252ENV;
        public static string E_68252VALUE;
        public static string E_68281ENV;
        public static string E_68281VALUE;
        public static string E_68282ENV;
        public static string E_68282VALUE;
        public static string E_68283ENV;
        public static string E_68283VALUE;
        public static string E_68284ENV;
        public static string E_68284VALUE;
        public static string E_68285ENV;
        public static string E_68285VALUE;
        public static string E_68286ENV;
        public static string E_68286VALUE;
        public static string E_68287ENV;
        public static string E_68287VALUE;

        /// <summary>
        /// Thirteen E_690 pairs: E_69020 to E_69024, E_69051 to E_69052, and E_69081 to E_69086.
        /// </summary>
        public static string E_69020ENV;
        public static string E_69020VALUE;
        public static string E_69021ENV;
        public static string E_69021VALUE;
        public static string E_69022ENV;
        public static string E_69022VALUE;
        public static string E_69023ENV;
        public static string E_69023VALUE;
        public static string E_69024ENV;
        public static string E_69024VALUE;
        public static string E_69051ENV;
        public static string E_69051VALUE;
        public static string E_69052ENV;
        public static string E_69052VALUE;
        public static string E_69081ENV;
        public static string E_69081VALUE;
        public static string E_69082ENV;
        public static string E_69082VALUE;
        public static string E_69083ENV;
        public static string E_69083VALUE;
        public static string E_69084ENV;
        public static string E_69084VALUE;
        public static string E_69085ENV;
        public static string E_69085VALUE;
        public static string E_69086ENV;
        public static string E_69086VALUE;

        /// <summary>
        /// Eleven V-suffixed pairs. The first three digits of each name match one of the eleven
        /// series bases used by the SYSTEM_ pairs and the per-suffix blocks: E_62000V with 620,
        /// E_63100V with 631, and so on up to E_68200V with 682.
        /// </summary>
        public static string E_62000VENV;
        public static string E_62000VVALUE;              //String

        public static string E_63100VENV;
        public static string E_63100VVALUE;              //String

        public static string E_63200VENV;
        public static string E_63200VVALUE;              //String

        public static string E_63300VENV;
        public static string E_63300VVALUE;              //String

        public static string E_63400VENV;
        public static string E_63400VVALUE;              //String

        public static string E_64100VENV;
        public static string E_64100VVALUE;              //String

        public static string E_64300VENV;
        public static string E_64300VVALUE;              //String

        public static string E_64400VENV;
        public static string E_64400VVALUE;              //String

        public static string E_64600VENV;
        public static string E_64600VVALUE;              //String

        public static string E_68100VENV;
        public static string E_68100VVALUE;              //String

        public static string E_68200VENV;
        public static string E_68200VVALUE;              //String


        /// <summary>
        /// LayCol600 is the only 600-suffixed pair. It is followed by a 610 group with LayLT,
        /// LayCol, SysLT, SysLT…R, SysLTKB, SysCol and SysLTW pairs, but no SysName, LayDetD or
        /// LayColD pair, so that group does not follow the per-suffix shape used from SysName620
        /// on.
        /// </summary>
        public static string LayCol600ENV;
        public static string LayCol600VALUE;              //String

        public static string LayLT610ENV;
        public static string LayLT610VALUE;              //String
        public static string LayCol610ENV;
        public static string LayCol610VALUE;              //String
        public static string SysLT610ENV;
        public static string SysLT610VALUE;              //String
        public static string SysLT610RENV;
        public static string SysLT610RVALUE;              //String
        /// <summary>
        /// SysLTKB appears only for suffix 610; no other block declares a SysLTKB field.
        /// </summary>
        public static string SysLTKB610ENV;
        public static string SysLTKB610VALUE;              //String
        public static string SysCol610ENV;
        public static string SysCol610VALUE;              //String
        public static string SysLTW610ENV;
        public static string SysLTW610VALUE;              //String

        /// <summary>
        /// Block for suffix 620, the first of eleven series laid out by suffix, each pair's ENV
        /// field directly followed by its VALUE field. This base block holds ten pairs: SysName,
        /// LayDetD, LayColD, LayCol, LayLT, SysLT, SysLT…R, SysCol and SysLTW for 620, plus
        /// SysLTW6201 in second place. The series counts are 10 here, 8 in the 6201 block and 9 in
        /// each of 6202 to 62010, so 10 + 8 + 9 × 9 = 99 pairs, the same total as the 660 series.
        /// </summary>
        public static string SysName620ENV;
        public static string SysName620VALUE;              //String
        /// <summary>
        /// SysLTW6201 belongs by name to suffix 6201 but is declared in the 620 block. The 6201
        /// block below has no SysLTW pair, so this is the only SysLTW6201 field.
        /// </summary>
        public static string SysLTW6201ENV;
        public static string SysLTW6201VALUE;              //String
        public static string LayDetD620ENV;
        public static string LayDetD620VALUE;              //String
        public static string LayColD620ENV;
        public static string LayColD620VALUE;              //String
        public static string LayCol620ENV;
        public static string LayCol620VALUE;              //String
        public static string LayLT620ENV;
        public static string LayLT620VALUE;              //String
        public static string SysLT620ENV;
        public static string SysLT620VALUE;              //String
        public static string SysLT620RENV;
        public static string SysLT620RVALUE;              //String
        public static string SysCol620ENV;
        public static string SysCol620VALUE;              //String
        public static string SysLTW620ENV;
        public static string SysLTW620VALUE;              //String

        /// <summary>
        /// Suffix 6201 block: eight pairs (SysName, LayDetD, LayColD, LayCol, LayLT, SysLT, SysLT…R
        /// and SysCol) in the same order as the 620 block. Its SysLTW pair is the one declared
        /// inside the 620 block above.
        /// </summary>
        public static string SysName6201ENV;
        public static string SysName6201VALUE;              //String
        public static string LayDetD6201ENV;
        public static string LayDetD6201VALUE;              //String
        public static string LayColD6201ENV;
        public static string LayColD6201VALUE;              //String
        public static string LayCol6201ENV;
        public static string LayCol6201VALUE;              //String
        public static string LayLT6201ENV;
        public static string LayLT6201VALUE;              //String
        public static string SysLT6201ENV;
        public static string SysLT6201VALUE;              //String
        public static string SysLT6201RENV;
        public static string SysLT6201RVALUE;              //String
        public static string SysCol6201ENV;
        public static string SysCol6201VALUE;              //String

        /// <summary>
        /// The 6202 block and the eight after it (6203 to 62010) each have nine pairs in one fixed
        /// order: SysName, LayCol, LayDetD, LayColD, LayLT, SysLT, SysLT…R, SysCol, SysLTW. LayCol
        /// comes before LayDetD here, the reverse of the 620 and 6201 blocks, so a copied block
        /// keeps whichever order its source had.
        /// </summary>
        public static string SysName6202ENV;
        public static string SysName6202VALUE;              //String
        public static string LayCol6202ENV;
        public static string LayCol6202VALUE;              //String
        public static string LayDetD6202ENV;
        public static string LayDetD6202VALUE;              //String
        public static string LayColD6202ENV;
        public static string LayColD6202VALUE;              //String
        public static string LayLT6202ENV;
        public static string LayLT6202VALUE;              //String
        public static string SysLT6202ENV;
        public static string SysLT6202VALUE;              //String
        public static string SysLT6202RENV;
        public static string SysLT6202RVALUE;              //String
        public static string SysCol6202ENV;
        public static string SysCol6202VALUE;              //String
        public static string SysLTW6202ENV;
        public static string SysLTW6202VALUE;              //String


        /// <summary>
        /// Suffix 6203: nine pairs in the 6202 order, ending with SysLTW6203ENV and
        /// SysLTW6203VALUE.
        /// </summary>
        public static string SysName6203ENV;
        public static string SysName6203VALUE;              //String
        public static string LayCol6203ENV;
        public static string LayCol6203VALUE;              //String
        public static string LayDetD6203ENV;
        public static string LayDetD6203VALUE;              //String
        public static string LayColD6203ENV;
        public static string LayColD6203VALUE;              //String
        public static string LayLT6203ENV;
        public static string LayLT6203VALUE;              //String
        public static string SysLT6203ENV;
        public static string SysLT6203VALUE;              //String
        public static string SysLT6203RENV;
        public static string SysLT6203RVALUE;              //String
        public static string SysCol6203ENV;
        public static string SysCol6203VALUE;              //String
        public static string SysLTW6203ENV;
        public static string SysLTW6203VALUE;              //String


        /// <summary>
        /// Suffix 6204: nine pairs, with LayDetD6204 third after SysName6204 and LayCol6204.
        /// </summary>
        public static string SysName6204ENV;
        public static string SysName6204VALUE;              //String
        public static string LayCol6204ENV;
        public static string LayCol6204VALUE;              //String
        public static string LayDetD6204ENV;
        public static string LayDetD6204VALUE;              //String
        public static string LayColD6204ENV;
        public static string LayColD6204VALUE;              //String
        public static string LayLT6204ENV;
        public static string LayLT6204VALUE;              //String
        public static string SysLT6204ENV;
        public static string SysLT6204VALUE;              //String
        public static string SysLT6204RENV;
        public static string SysLT6204RVALUE;              //String
        public static string SysCol6204ENV;
        public static string SysCol6204VALUE;              //String
        public static string SysLTW6204ENV;
        public static string SysLTW6204VALUE;              //String

        /// <summary>
        /// Suffix 6205: nine pairs. In SysLT6205RENV the R follows the full suffix, the placement
        /// used by every SysLT…R field in this class.
        /// </summary>
        public static string SysName6205ENV;
        public static string SysName6205VALUE;              //String
        public static string LayCol6205ENV;
        public static string LayCol6205VALUE;              //String
        public static string LayDetD6205ENV;
        public static string LayDetD6205VALUE;              //String
        public static string LayColD6205ENV;
        public static string LayColD6205VALUE;              //String
        public static string LayLT6205ENV;
        public static string LayLT6205VALUE;              //String
        public static string SysLT6205ENV;
        public static string SysLT6205VALUE;              //String
        public static string SysLT6205RENV;
        public static string SysLT6205RVALUE;              //String
        public static string SysCol6205ENV;
        public static string SysCol6205VALUE;              //String
        public static string SysLTW6205ENV;
        public static string SysLTW6205VALUE;              //String

        /// <summary>
        /// Suffix 6206: nine pairs, eighteen fields, from SysName6206ENV to SysLTW6206VALUE.
        /// </summary>
        public static string SysName6206ENV;
        public static string SysName6206VALUE;              //String
        public static string LayCol6206ENV;
        public static string LayCol6206VALUE;              //String
        public static string LayDetD6206ENV;
        public static string LayDetD6206VALUE;              //String
        public static string LayColD6206ENV;
        public static string LayColD6206VALUE;              //String
        public static string LayLT6206ENV;
        public static string LayLT6206VALUE;              //String
        public static string SysLT6206ENV;
        public static string SysLT6206VALUE;              //String
        public static string SysLT6206RENV;
        public static string SysLT6206RVALUE;              //String
        public static string SysCol6206ENV;
        public static string SysCol6206VALUE;              //String
        public static string SysLTW6206ENV;
        public static string SysLTW6206VALUE;              //String


        /// <summary>
        /// Suffix 6207: nine pairs in the 6202 order, with LayColD6207 between LayDetD6207 and
        /// LayLT6207.
        /// </summary>
        public static string SysName6207ENV;
        public static string SysName6207VALUE;              //String
        public static string LayCol6207ENV;
        public static string LayCol6207VALUE;              //String
        public static string LayDetD6207ENV;
        public static string LayDetD6207VALUE;              //String
        public static string LayColD6207ENV;
        public static string LayColD6207VALUE;              //String
        public static string LayLT6207ENV;
        public static string LayLT6207VALUE;              //String
        public static string SysLT6207ENV;
        public static string SysLT6207VALUE;              //String
        public static string SysLT6207RENV;
        public static string SysLT6207RVALUE;              //String
        public static string SysCol6207ENV;
        public static string SysCol6207VALUE;              //String
        public static string SysLTW6207ENV;
        public static string SysLTW6207VALUE;              //String


        /// <summary>
        /// Suffix 6208: nine pairs; the SysCol6208 pair comes just before the closing SysLTW6208
        /// pair.
        /// </summary>
        public static string SysName6208ENV;
        public static string SysName6208VALUE;              //String
        public static string LayCol6208ENV;
        public static string LayCol6208VALUE;              //String
        public static string LayDetD6208ENV;
        public static string LayDetD6208VALUE;              //String
        public static string LayColD6208ENV;
        public static string LayColD6208VALUE;              //String
        public static string LayLT6208ENV;
        public static string LayLT6208VALUE;              //String
        public static string SysLT6208ENV;
        public static string SysLT6208VALUE;              //String
        public static string SysLT6208RENV;
        public static string SysLT6208RVALUE;              //String
        public static string SysCol6208ENV;
        public static string SysCol6208VALUE;              //String
        public static string SysLTW6208ENV;
        public static string SysLTW6208VALUE;              //String


        /// <summary>
        /// Suffix 6209: nine pairs. SysName6201 and SysName62010 differ only by a final zero, while
        /// SysName6209 stands apart from both.
        /// </summary>
        public static string SysName6209ENV;
        public static string SysName6209VALUE;              //String
        public static string LayCol6209ENV;
        public static string LayCol6209VALUE;              //String
        public static string LayDetD6209ENV;
        public static string LayDetD6209VALUE;              //String
        public static string LayColD6209ENV;
        public static string LayColD6209VALUE;              //String
        public static string LayLT6209ENV;
        public static string LayLT6209VALUE;              //String
        public static string SysLT6209ENV;
        public static string SysLT6209VALUE;              //String
        public static string SysLT6209RENV;
        public static string SysLT6209RVALUE;              //String
        public static string SysCol6209ENV;
        public static string SysCol6209VALUE;              //String
        public static string SysLTW6209ENV;
        public static string SysLTW6209VALUE;              //String


        /// <summary>
        /// Suffix 62010 is 620 followed by 10 and differs from 6201 only by the trailing 0.
        /// SysLT62010RENV and SysLT6201RENV are therefore distinct fields, and a dropped zero still
        /// compiles, naming the 6201 field. Nine pairs end the 620 series here.
        /// </summary>
        public static string SysName62010ENV;
        public static string SysName62010VALUE;              //String
        public static string LayCol62010ENV;
        public static string LayCol62010VALUE;              //String
        public static string LayDetD62010ENV;
        public static string LayDetD62010VALUE;              //String
        public static string LayColD62010ENV;
        public static string LayColD62010VALUE;              //String
        public static string LayLT62010ENV;
        public static string LayLT62010VALUE;              //String
        public static string SysLT62010ENV;
        public static string SysLT62010VALUE;              //String
        public static string SysLT62010RENV;
        public static string SysLT62010RVALUE;              //String
        public static string SysCol62010ENV;
        public static string SysCol62010VALUE;              //String
        public static string SysLTW62010ENV;
        public static string SysLTW62010VALUE;              //String


        /// <summary>
        /// Suffix 631 base block, with the same ten-pair layout as the 620 base. SysName631 comes
        /// first, then SysLTW6311, which by name belongs to 6311, then LayDetD, LayColD, LayCol,
        /// LayLT, SysLT, SysLT…R, SysCol and SysLTW for 631. The SYSTEM_631 and E_63100V pairs
        /// share this base number but are declared near the top.
        /// </summary>
        public static string SysName631ENV;
        public static string SysName631VALUE;              //String
        /// <summary>
        /// Only declaration of SysLTW6311; the 6311 block below has eight pairs and none of them is
        /// a SysLTW pair.
        /// </summary>
        public static string SysLTW6311ENV;
        public static string SysLTW6311VALUE;              //String
        public static string LayDetD631ENV;
        public static string LayDetD631VALUE;              //String
        public static string LayColD631ENV;
        public static string LayColD631VALUE;              //String
        public static string LayCol631ENV;
        public static string LayCol631VALUE;              //String
        public static string LayLT631ENV;
        public static string LayLT631VALUE;              //String
        public static string SysLT631ENV;
        public static string SysLT631VALUE;              //String
        public static string SysLT631RENV;
        public static string SysLT631RVALUE;              //String
        public static string SysCol631ENV;
        public static string SysCol631VALUE;              //String
        public static string SysLTW631ENV;
        public static string SysLTW631VALUE;              //String


        /// <summary>
        /// Suffix 6311: eight pairs with LayDetD and LayColD ahead of LayCol, as in the 631 block,
        /// and no SysLTW pair.
        /// </summary>
        public static string SysName6311ENV;
        public static string SysName6311VALUE;              //String
        public static string LayDetD6311ENV;
        public static string LayDetD6311VALUE;              //String
        public static string LayColD6311ENV;
        public static string LayColD6311VALUE;              //String
        public static string LayCol6311ENV;
        public static string LayCol6311VALUE;              //String
        public static string LayLT6311ENV;
        public static string LayLT6311VALUE;              //String
        public static string SysLT6311ENV;
        public static string SysLT6311VALUE;              //String
        public static string SysLT6311RENV;
        public static string SysLT6311RVALUE;              //String
        public static string SysCol6311ENV;
        public static string SysCol6311VALUE;              //String

        /// <summary>
        /// Suffix 6312 starts the nine-pair blocks of the 631 series, with LayCol second and
        /// SysLTW6312 last.
        /// </summary>
        public static string SysName6312ENV;
        public static string SysName6312VALUE;              //String
        public static string LayCol6312ENV;
        public static string LayCol6312VALUE;              //String
        public static string LayDetD6312ENV;
        public static string LayDetD6312VALUE;              //String
        public static string LayColD6312ENV;
        public static string LayColD6312VALUE;              //String
        public static string LayLT6312ENV;
        public static string LayLT6312VALUE;              //String
        public static string SysLT6312ENV;
        public static string SysLT6312VALUE;              //String
        public static string SysLT6312RENV;
        public static string SysLT6312RVALUE;              //String
        public static string SysCol6312ENV;
        public static string SysCol6312VALUE;              //String
        public static string SysLTW6312ENV;
        public static string SysLTW6312VALUE;              //String


        /// <summary>
        /// Suffix 6313: nine pairs, eighteen fields, in the same order as 6312.
        /// </summary>
        public static string SysName6313ENV;
        public static string SysName6313VALUE;              //String
        public static string LayCol6313ENV;
        public static string LayCol6313VALUE;              //String
        public static string LayDetD6313ENV;
        public static string LayDetD6313VALUE;              //String
        public static string LayColD6313ENV;
        public static string LayColD6313VALUE;              //String
        public static string LayLT6313ENV;
        public static string LayLT6313VALUE;              //String
        public static string SysLT6313ENV;
        public static string SysLT6313VALUE;              //String
        public static string SysLT6313RENV;
        public static string SysLT6313RVALUE;              //String
        public static string SysCol6313ENV;
        public static string SysCol6313VALUE;              //String
        public static string SysLTW6313ENV;
        public static string SysLTW6313VALUE;              //String


        /// <summary>
        /// Suffix 6314: nine pairs. Every field name carries the full four-digit suffix before ENV
        /// or VALUE, e.g. LayLT6314ENV.
        /// </summary>
        public static string SysName6314ENV;
        public static string SysName6314VALUE;              //String
        public static string LayCol6314ENV;
        public static string LayCol6314VALUE;              //String
        public static string LayDetD6314ENV;
        public static string LayDetD6314VALUE;              //String
        public static string LayColD6314ENV;
        public static string LayColD6314VALUE;              //String
        public static string LayLT6314ENV;
        public static string LayLT6314VALUE;              //String
        public static string SysLT6314ENV;
        public static string SysLT6314VALUE;              //String
        public static string SysLT6314RENV;
        public static string SysLT6314RVALUE;              //String
        public static string SysCol6314ENV;
        public static string SysCol6314VALUE;              //String
        public static string SysLTW6314ENV;
        public static string SysLTW6314VALUE;              //String


        /// <summary>
        /// Suffix 6315: nine pairs. SysLT6315 and SysLT6315R are separate pairs that differ only by
        /// the R before ENV or VALUE.
        /// </summary>
        public static string SysName6315ENV;
        public static string SysName6315VALUE;              //String
        public static string LayCol6315ENV;
        public static string LayCol6315VALUE;              //String
        public static string LayDetD6315ENV;
        public static string LayDetD6315VALUE;              //String
        public static string LayColD6315ENV;
        public static string LayColD6315VALUE;              //String
        public static string LayLT6315ENV;
        public static string LayLT6315VALUE;              //String
        public static string SysLT6315ENV;
        public static string SysLT6315VALUE;              //String
        public static string SysLT6315RENV;
        public static string SysLT6315RVALUE;              //String
        public static string SysCol6315ENV;
        public static string SysCol6315VALUE;              //String
        public static string SysLTW6315ENV;
        public static string SysLTW6315VALUE;              //String


        /// <summary>
        /// Suffix 6316: nine pairs following the 6312 order, SysName6316 through SysLTW6316.
        /// </summary>
        public static string SysName6316ENV;
        public static string SysName6316VALUE;              //String
        public static string LayCol6316ENV;
        public static string LayCol6316VALUE;              //String
        public static string LayDetD6316ENV;
        public static string LayDetD6316VALUE;              //String
        public static string LayColD6316ENV;
        public static string LayColD6316VALUE;              //String
        public static string LayLT6316ENV;
        public static string LayLT6316VALUE;              //String
        public static string SysLT6316ENV;
        public static string SysLT6316VALUE;              //String
        public static string SysLT6316RENV;
        public static string SysLT6316RVALUE;              //String
        public static string SysCol6316ENV;
        public static string SysCol6316VALUE;              //String
        public static string SysLTW6316ENV;
        public static string SysLTW6316VALUE;              //String


        /// <summary>
        /// Suffix 6317: nine pairs. LayColD6317 and LayCol6317 are separate pairs told apart only
        /// by the D after the prefix.
        /// </summary>
        public static string SysName6317ENV;
        public static string SysName6317VALUE;              //String
        public static string LayCol6317ENV;
        public static string LayCol6317VALUE;              //String
        public static string LayDetD6317ENV;
        public static string LayDetD6317VALUE;              //String
        public static string LayColD6317ENV;
        public static string LayColD6317VALUE;              //String
        public static string LayLT6317ENV;
        public static string LayLT6317VALUE;              //String
        public static string SysLT6317ENV;
        public static string SysLT6317VALUE;              //String
        public static string SysLT6317RENV;
        public static string SysLT6317RVALUE;              //String
        public static string SysCol6317ENV;
        public static string SysCol6317VALUE;              //String
        public static string SysLTW6317ENV;
        public static string SysLTW6317VALUE;              //String

        /// <summary>
        /// Suffix 6318: nine pairs, from SysName6318ENV to SysLTW6318VALUE.
        /// </summary>
        public static string SysName6318ENV;
        public static string SysName6318VALUE;              //String
        public static string LayCol6318ENV;
        public static string LayCol6318VALUE;              //String
        public static string LayDetD6318ENV;
        public static string LayDetD6318VALUE;              //String
        public static string LayColD6318ENV;
        public static string LayColD6318VALUE;              //String
        public static string LayLT6318ENV;
        public static string LayLT6318VALUE;              //String
        public static string SysLT6318ENV;
        public static string SysLT6318VALUE;              //String
        public static string SysLT6318RENV;
        public static string SysLT6318RVALUE;              //String
        public static string SysCol6318ENV;
        public static string SysCol6318VALUE;              //String
        public static string SysLTW6318ENV;
        public static string SysLTW6318VALUE;              //String


        /// <summary>
        /// Suffix 6319: nine pairs. SysName6319ENV and SysName63110ENV below share the 631 prefix
        /// but belong to different blocks.
        /// </summary>
        public static string SysName6319ENV;
        public static string SysName6319VALUE;              //String
        public static string LayCol6319ENV;
        public static string LayCol6319VALUE;              //String
        public static string LayDetD6319ENV;
        public static string LayDetD6319VALUE;              //String
        public static string LayColD6319ENV;
        public static string LayColD6319VALUE;              //String
        public static string LayLT6319ENV;
        public static string LayLT6319VALUE;              //String
        public static string SysLT6319ENV;
        public static string SysLT6319VALUE;              //String
        public static string SysLT6319RENV;
        public static string SysLT6319RVALUE;              //String
        public static string SysCol6319ENV;
        public static string SysCol6319VALUE;              //String
        public static string SysLTW6319ENV;
        public static string SysLTW6319VALUE;              //String


        /// <summary>
        /// Suffix 63110 is 631 followed by 10, one trailing 0 away from 6311. The two blocks also
        /// differ in shape, with nine pairs here against eight in 6311, so SysLTW63110 is declared
        /// here while the SysLTW for 6311 lives only in the 631 block.
        /// </summary>
        public static string SysName63110ENV;
        public static string SysName63110VALUE;              //String
        public static string LayCol63110ENV;
        public static string LayCol63110VALUE;              //String
        public static string LayDetD63110ENV;
        public static string LayDetD63110VALUE;              //String
        public static string LayColD63110ENV;
        public static string LayColD63110VALUE;              //String
        public static string LayLT63110ENV;
        public static string LayLT63110VALUE;              //String
        public static string SysLT63110ENV;
        public static string SysLT63110VALUE;              //String
        public static string SysLT63110RENV;
        public static string SysLT63110RVALUE;              //String
        public static string SysCol63110ENV;
        public static string SysCol63110VALUE;              //String
        public static string SysLTW63110ENV;
        public static string SysLTW63110VALUE;              //String

        /// <summary>
        /// Suffix 632 base block: ten pairs in the base layout, with SysLTW6321 second and
        /// SysLTW632 last. The SYSTEM_632 and E_63200V pairs with the same base number are declared
        /// near the top.
        /// </summary>
        public static string SysName632ENV;
        public static string SysName632VALUE;              //String
        /// <summary>
        /// SysLTW6321 is declared here, not in the 6321 block below, so the 632 and 6321 blocks
        /// together hold every pair named for suffix 6321.
        /// </summary>
        public static string SysLTW6321ENV;
        public static string SysLTW6321VALUE;              //String
        public static string LayDetD632ENV;
        public static string LayDetD632VALUE;              //String
        public static string LayColD632ENV;
        public static string LayColD632VALUE;              //String
        public static string LayCol632ENV;
        public static string LayCol632VALUE;              //String
        public static string LayLT632ENV;
        public static string LayLT632VALUE;              //String
        public static string SysLT632ENV;
        public static string SysLT632VALUE;              //String
        public static string SysLT632RENV;
        public static string SysLT632RVALUE;              //String
        public static string SysCol632ENV;
        public static string SysCol632VALUE;              //String
        public static string SysLTW632ENV;
        public static string SysLTW632VALUE;              //String


        /// <summary>
        /// Suffix 6321: eight pairs with LayDetD before LayCol. Its SysLTW pair is SysLTW6321 in
        /// the 632 block.
        /// </summary>
        public static string SysName6321ENV;
        public static string SysName6321VALUE;              //String
        public static string LayDetD6321ENV;
        public static string LayDetD6321VALUE;              //String
        public static string LayColD6321ENV;
        public static string LayColD6321VALUE;              //String
        public static string LayCol6321ENV;
        public static string LayCol6321VALUE;              //String
        public static string LayLT6321ENV;
        public static string LayLT6321VALUE;              //String
        public static string SysLT6321ENV;
        public static string SysLT6321VALUE;              //String
        public static string SysLT6321RENV;
        public static string SysLT6321RVALUE;              //String
        public static string SysCol6321ENV;
        public static string SysCol6321VALUE;              //String

        /// <summary>
        /// Suffix 6322: the first nine-pair block of the 632 series, with LayCol before LayDetD and
        /// SysLTW6322 last.
        /// </summary>
        public static string SysName6322ENV;
        public static string SysName6322VALUE;              //String
        public static string LayCol6322ENV;
        public static string LayCol6322VALUE;              //String
        public static string LayDetD6322ENV;
        public static string LayDetD6322VALUE;              //String
        public static string LayColD6322ENV;
        public static string LayColD6322VALUE;              //String
        public static string LayLT6322ENV;
        public static string LayLT6322VALUE;              //String
        public static string SysLT6322ENV;
        public static string SysLT6322VALUE;              //String
        public static string SysLT6322RENV;
        public static string SysLT6322RVALUE;              //String
        public static string SysCol6322ENV;
        public static string SysCol6322VALUE;              //String
        public static string SysLTW6322ENV;
        public static string SysLTW6322VALUE;              //String


        /// <summary>
        /// Suffix 6323: nine pairs, same order as 6322.
        /// </summary>
        public static string SysName6323ENV;
        public static string SysName6323VALUE;              //String
        public static string LayCol6323ENV;
        public static string LayCol6323VALUE;              //String
        public static string LayDetD6323ENV;
        public static string LayDetD6323VALUE;              //String
        public static string LayColD6323ENV;
        public static string LayColD6323VALUE;              //String
        public static string LayLT6323ENV;
        public static string LayLT6323VALUE;              //String
        public static string SysLT6323ENV;
        public static string SysLT6323VALUE;              //String
        public static string SysLT6323RENV;
        public static string SysLT6323RVALUE;              //String
        public static string SysCol6323ENV;
        public static string SysCol6323VALUE;              //String
        public static string SysLTW6323ENV;
        public static string SysLTW6323VALUE;              //String


        /// <summary>
        /// Suffix 6324: nine pairs. The SysCol6324 pair sits between SysLT6324R and SysLTW6324.
        /// </summary>
        public static string SysName6324ENV;
        public static string SysName6324VALUE;              //String
        public static string LayCol6324ENV;
        public static string LayCol6324VALUE;              //String
        public static string LayDetD6324ENV;
        public static string LayDetD6324VALUE;              //String
        public static string LayColD6324ENV;
        public static string LayColD6324VALUE;              //String
        public static string LayLT6324ENV;
        public static string LayLT6324VALUE;              //String
        public static string SysLT6324ENV;
        public static string SysLT6324VALUE;              //String
        public static string SysLT6324RENV;
        public static string SysLT6324RVALUE;              //String
        public static string SysCol6324ENV;
        public static string SysCol6324VALUE;              //String
        public static string SysLTW6324ENV;
        public static string SysLTW6324VALUE;              //String


        /// <summary>
        /// Suffix 6325: nine pairs in the 6322 order.
        /// </summary>
        public static string SysName6325ENV;
        public static string SysName6325VALUE;              //String
        public static string LayCol6325ENV;
        public static string LayCol6325VALUE;              //String
        public static string LayDetD6325ENV;
        public static string LayDetD6325VALUE;              //String
        public static string LayColD6325ENV;
        public static string LayColD6325VALUE;              //String
        public static string LayLT6325ENV;
        public static string LayLT6325VALUE;              //String
        public static string SysLT6325ENV;
        public static string SysLT6325VALUE;              //String
        public static string SysLT6325RENV;
        public static string SysLT6325RVALUE;              //String
        public static string SysCol6325ENV;
        public static string SysCol6325VALUE;              //String
        public static string SysLTW6325ENV;
        public static string SysLTW6325VALUE;              //String


        /// <summary>
        /// Suffix 6326: nine pairs, eighteen fields, from SysName6326ENV to SysLTW6326VALUE.
        /// </summary>
        public static string SysName6326ENV;
        public static string SysName6326VALUE;              //String
        public static string LayCol6326ENV;
        public static string LayCol6326VALUE;              //String
        public static string LayDetD6326ENV;
        public static string LayDetD6326VALUE;              //String
        public static string LayColD6326ENV;
        public static string LayColD6326VALUE;              //String
        public static string LayLT6326ENV;
        public static string LayLT6326VALUE;              //String
        public static string SysLT6326ENV;
        public static string SysLT6326VALUE;              //String
        public static string SysLT6326RENV;
        public static string SysLT6326RVALUE;              //String
        public static string SysCol6326ENV;
        public static string SysCol6326VALUE;              //String
        public static string SysLTW6326ENV;
        public static string SysLTW6326VALUE;              //String


        /// <summary>
        /// Suffix 6327: nine pairs. LayDetD6327 follows LayCol6327 here, unlike the base block,
        /// where LayDetD comes first.
        /// </summary>
        public static string SysName6327ENV;
        public static string SysName6327VALUE;              //String
        public static string LayCol6327ENV;
        public static string LayCol6327VALUE;              //String
        public static string LayDetD6327ENV;
        public static string LayDetD6327VALUE;              //String
        public static string LayColD6327ENV;
        public static string LayColD6327VALUE;              //String
        public static string LayLT6327ENV;
        public static string LayLT6327VALUE;              //String
        public static string SysLT6327ENV;
        public static string SysLT6327VALUE;              //String
        public static string SysLT6327RENV;
        public static string SysLT6327RVALUE;              //String
        public static string SysCol6327ENV;
        public static string SysCol6327VALUE;              //String
        public static string SysLTW6327ENV;
        public static string SysLTW6327VALUE;              //String

        /// <summary>
        /// Suffix 6328: nine pairs in the shared nine-pair order.
        /// </summary>
        public static string SysName6328ENV;
        public static string SysName6328VALUE;              //String
        public static string LayCol6328ENV;
        public static string LayCol6328VALUE;              //String
        public static string LayDetD6328ENV;
        public static string LayDetD6328VALUE;              //String
        public static string LayColD6328ENV;
        public static string LayColD6328VALUE;              //String
        public static string LayLT6328ENV;
        public static string LayLT6328VALUE;              //String
        public static string SysLT6328ENV;
        public static string SysLT6328VALUE;              //String
        public static string SysLT6328RENV;
        public static string SysLT6328RVALUE;              //String
        public static string SysCol6328ENV;
        public static string SysCol6328VALUE;              //String
        public static string SysLTW6328ENV;
        public static string SysLTW6328VALUE;              //String


        /// <summary>
        /// Suffix 6329: nine pairs, the last single-digit block of the 632 series.
        /// </summary>
        public static string SysName6329ENV;
        public static string SysName6329VALUE;              //String
        public static string LayCol6329ENV;
        public static string LayCol6329VALUE;              //String
        public static string LayDetD6329ENV;
        public static string LayDetD6329VALUE;              //String
        public static string LayColD6329ENV;
        public static string LayColD6329VALUE;              //String
        public static string LayLT6329ENV;
        public static string LayLT6329VALUE;              //String
        public static string SysLT6329ENV;
        public static string SysLT6329VALUE;              //String
        public static string SysLT6329RENV;
        public static string SysLT6329RVALUE;              //String
        public static string SysCol6329ENV;
        public static string SysCol6329VALUE;              //String
        public static string SysLTW6329ENV;
        public static string SysLTW6329VALUE;              //String

        /// <summary>
        /// Suffix 63210 is 632 followed by 10, differing from 6321 only by the final zero. A
        /// dropped zero in SysLT63210RENV still compiles and names SysLT6321RENV. Nine pairs close
        /// the 632 series.
        /// </summary>
        public static string SysName63210ENV;
        public static string SysName63210VALUE;              //String
        public static string LayCol63210ENV;
        public static string LayCol63210VALUE;              //String
        public static string LayDetD63210ENV;
        public static string LayDetD63210VALUE;              //String
        public static string LayColD63210ENV;
        public static string LayColD63210VALUE;              //String
        public static string LayLT63210ENV;
        public static string LayLT63210VALUE;              //String
        public static string SysLT63210ENV;
        public static string SysLT63210VALUE;              //String
        public static string SysLT63210RENV;
        public static string SysLT63210RVALUE;              //String
        public static string SysCol63210ENV;
        public static string SysCol63210VALUE;              //String
        public static string SysLTW63210ENV;
        public static string SysLTW63210VALUE;              //String


        /// <summary>
        /// Suffix 633 base block, laid out like the 620, 631 and 632 bases: SysName633, then
        /// SysLTW6331, then the remaining eight prefixes for 633 ending at SysLTW633.
        /// </summary>
        public static string SysName633ENV;
        public static string SysName633VALUE;              //String
        /// <summary>
        /// SysLTW6331 is declared only here; the 6331 block below holds eight pairs with no SysLTW
        /// among them.
        /// </summary>
        public static string SysLTW6331ENV;
        public static string SysLTW6331VALUE;              //String
        public static string LayDetD633ENV;
        public static string LayDetD633VALUE;              //String
        public static string LayColD633ENV;
        public static string LayColD633VALUE;              //String
        public static string LayCol633ENV;
        public static string LayCol633VALUE;              //String
        public static string LayLT633ENV;
        public static string LayLT633VALUE;              //String
        public static string SysLT633ENV;
        public static string SysLT633VALUE;              //String
        public static string SysLT633RENV;
        public static string SysLT633RVALUE;              //String
        public static string SysCol633ENV;
        public static string SysCol633VALUE;              //String
        public static string SysLTW633ENV;
        public static string SysLTW633VALUE;              //String


        /// <summary>
        /// Suffix 6331: eight pairs, LayDetD and LayColD ahead of LayCol.
        /// </summary>
        public static string SysName6331ENV;
        public static string SysName6331VALUE;              //String
        public static string LayDetD6331ENV;
        public static string LayDetD6331VALUE;              //String
        public static string LayColD6331ENV;
        public static string LayColD6331VALUE;              //String
        public static string LayCol6331ENV;
        public static string LayCol6331VALUE;              //String
        public static string LayLT6331ENV;
        public static string LayLT6331VALUE;              //String
        public static string SysLT6331ENV;
        public static string SysLT6331VALUE;              //String
        public static string SysLT6331RENV;
        public static string SysLT6331RVALUE;              //String
        public static string SysCol6331ENV;
        public static string SysCol6331VALUE;              //String

        /// <summary>
        /// Suffix 6332: nine pairs; from here to 63310 each block ends with its own SysLTW pair.
        /// </summary>
        public static string SysName6332ENV;
        public static string SysName6332VALUE;              //String
        public static string LayCol6332ENV;
        public static string LayCol6332VALUE;              //String
        public static string LayDetD6332ENV;
        public static string LayDetD6332VALUE;              //String
        public static string LayColD6332ENV;
        public static string LayColD6332VALUE;              //String
        public static string LayLT6332ENV;
        public static string LayLT6332VALUE;              //String
        public static string SysLT6332ENV;
        public static string SysLT6332VALUE;              //String
        public static string SysLT6332RENV;
        public static string SysLT6332RVALUE;              //String
        public static string SysCol6332ENV;
        public static string SysCol6332VALUE;              //String
        public static string SysLTW6332ENV;
        public static string SysLTW6332VALUE;              //String


        /// <summary>
        /// Suffix 6333: nine pairs in the 6332 order.
        /// </summary>
        public static string SysName6333ENV;
        public static string SysName6333VALUE;              //String
        public static string LayCol6333ENV;
        public static string LayCol6333VALUE;              //String
        public static string LayDetD6333ENV;
        public static string LayDetD6333VALUE;              //String
        public static string LayColD6333ENV;
        public static string LayColD6333VALUE;              //String
        public static string LayLT6333ENV;
        public static string LayLT6333VALUE;              //String
        public static string SysLT6333ENV;
        public static string SysLT6333VALUE;              //String
        public static string SysLT6333RENV;
        public static string SysLT6333RVALUE;              //String
        public static string SysCol6333ENV;
        public static string SysCol6333VALUE;              //String
        public static string SysLTW6333ENV;
        public static string SysLTW6333VALUE;              //String


        /// <summary>
        /// Suffix 6334: nine pairs, eighteen fields.
        /// </summary>
        public static string SysName6334ENV;
        public static string SysName6334VALUE;              //String
        public static string LayCol6334ENV;
        public static string LayCol6334VALUE;              //String
        public static string LayDetD6334ENV;
        public static string LayDetD6334VALUE;              //String
        public static string LayColD6334ENV;
        public static string LayColD6334VALUE;              //String
        public static string LayLT6334ENV;
        public static string LayLT6334VALUE;              //String
        public static string SysLT6334ENV;
        public static string SysLT6334VALUE;              //String
        public static string SysLT6334RENV;
        public static string SysLT6334RVALUE;              //String
        public static string SysCol6334ENV;
        public static string SysCol6334VALUE;              //String
        public static string SysLTW6334ENV;
        public static string SysLTW6334VALUE;              //String


        /// <summary>
        /// Suffix 6335: nine pairs; SysLT6335R follows SysLT6335 directly, as in every nine-pair
        /// block.
        /// </summary>
        public static string SysName6335ENV;
        public static string SysName6335VALUE;              //String
        public static string LayCol6335ENV;
        public static string LayCol6335VALUE;              //String
        public static string LayDetD6335ENV;
        public static string LayDetD6335VALUE;              //String
        public static string LayColD6335ENV;
        public static string LayColD6335VALUE;              //String
        public static string LayLT6335ENV;
        public static string LayLT6335VALUE;              //String
        public static string SysLT6335ENV;
        public static string SysLT6335VALUE;              //String
        public static string SysLT6335RENV;
        public static string SysLT6335RVALUE;              //String
        public static string SysCol6335ENV;
        public static string SysCol6335VALUE;              //String
        public static string SysLTW6335ENV;
        public static string SysLTW6335VALUE;              //String


        /// <summary>
        /// Suffix 6336: nine pairs in the shared order.
        /// </summary>
        public static string SysName6336ENV;
        public static string SysName6336VALUE;              //String
        public static string LayCol6336ENV;
        public static string LayCol6336VALUE;              //String
        public static string LayDetD6336ENV;
        public static string LayDetD6336VALUE;              //String
        public static string LayColD6336ENV;
        public static string LayColD6336VALUE;              //String
        public static string LayLT6336ENV;
        public static string LayLT6336VALUE;              //String
        public static string SysLT6336ENV;
        public static string SysLT6336VALUE;              //String
        public static string SysLT6336RENV;
        public static string SysLT6336RVALUE;              //String
        public static string SysCol6336ENV;
        public static string SysCol6336VALUE;              //String
        public static string SysLTW6336ENV;
        public static string SysLTW6336VALUE;              //String


        /// <summary>
        /// Suffix 6337: nine pairs, SysName6337 through SysLTW6337.
        /// </summary>
        public static string SysName6337ENV;
        public static string SysName6337VALUE;              //String
        public static string LayCol6337ENV;
        public static string LayCol6337VALUE;              //String
        public static string LayDetD6337ENV;
        public static string LayDetD6337VALUE;              //String
        public static string LayColD6337ENV;
        public static string LayColD6337VALUE;              //String
        public static string LayLT6337ENV;
        public static string LayLT6337VALUE;              //String
        public static string SysLT6337ENV;
        public static string SysLT6337VALUE;              //String
        public static string SysLT6337RENV;
        public static string SysLT6337RVALUE;              //String
        public static string SysCol6337ENV;
        public static string SysCol6337VALUE;              //String
        public static string SysLTW6337ENV;
        public static string SysLTW6337VALUE;              //String

        /// <summary>
        /// Suffix 6338: nine pairs. Its neighbours are separated by blank lines that carry no
        /// meaning for the fields.
        /// </summary>
        public static string SysName6338ENV;
        public static string SysName6338VALUE;              //String
        public static string LayCol6338ENV;
        public static string LayCol6338VALUE;              //String
        public static string LayDetD6338ENV;
        public static string LayDetD6338VALUE;              //String
        public static string LayColD6338ENV;
        public static string LayColD6338VALUE;              //String
        public static string LayLT6338ENV;
        public static string LayLT6338VALUE;              //String
        public static string SysLT6338ENV;
        public static string SysLT6338VALUE;              //String
        public static string SysLT6338RENV;
        public static string SysLT6338RVALUE;              //String
        public static string SysCol6338ENV;
        public static string SysCol6338VALUE;              //String
        public static string SysLTW6338ENV;
        public static string SysLTW6338VALUE;              //String


        /// <summary>
        /// Suffix 6339: nine pairs in the 6332 order.
        /// </summary>
        public static string SysName6339ENV;
        public static string SysName6339VALUE;              //String
        public static string LayCol6339ENV;
        public static string LayCol6339VALUE;              //String
        public static string LayDetD6339ENV;
        public static string LayDetD6339VALUE;              //String
        public static string LayColD6339ENV;
        public static string LayColD6339VALUE;              //String
        public static string LayLT6339ENV;
        public static string LayLT6339VALUE;              //String
        public static string SysLT6339ENV;
        public static string SysLT6339VALUE;              //String
        public static string SysLT6339RENV;
        public static string SysLT6339RVALUE;              //String
        public static string SysCol6339ENV;
        public static string SysCol6339VALUE;              //String
        public static string SysLTW6339ENV;
        public static string SysLTW6339VALUE;              //String


        /// <summary>
        /// Suffix 63310 is 633 followed by 10. It sits one trailing 0 away from 6331, whose block
        /// has a different shape (eight pairs, LayDetD first). Nine pairs close the 633 series.
        /// </summary>
        public static string SysName63310ENV;
        public static string SysName63310VALUE;              //String
        public static string LayCol63310ENV;
        public static string LayCol63310VALUE;              //String
        public static string LayDetD63310ENV;
        public static string LayDetD63310VALUE;              //String
        public static string LayColD63310ENV;
        public static string LayColD63310VALUE;              //String
        public static string LayLT63310ENV;
        public static string LayLT63310VALUE;              //String
        public static string SysLT63310ENV;
        public static string SysLT63310VALUE;              //String
        public static string SysLT63310RENV;
        public static string SysLT63310RVALUE;              //String
        public static string SysCol63310ENV;
        public static string SysCol63310VALUE;              //String
        public static string SysLTW63310ENV;
        public static string SysLTW63310VALUE;              //String

        /// <summary>
        /// Suffix 634 base block: ten pairs, with SysLTW6341 in second place and SysLTW634 last.
        /// The SYSTEM_634 and E_63400V pairs with this base number are declared near the top.
        /// </summary>
        public static string SysName634ENV;
        public static string SysName634VALUE;              //String
        /// <summary>
        /// Only declaration of SysLTW6341; the 6341 block below omits SysLTW.
        /// </summary>
        public static string SysLTW6341ENV;
        public static string SysLTW6341VALUE;              //String
        public static string LayDetD634ENV;
        public static string LayDetD634VALUE;              //String
        public static string LayColD634ENV;
        public static string LayColD634VALUE;              //String
        public static string LayCol634ENV;
        public static string LayCol634VALUE;              //String
        public static string LayLT634ENV;
        public static string LayLT634VALUE;              //String
        public static string SysLT634ENV;
        public static string SysLT634VALUE;              //String
        public static string SysLT634RENV;
        public static string SysLT634RVALUE;              //String
        public static string SysCol634ENV;
        public static string SysCol634VALUE;              //String
        public static string SysLTW634ENV;
        public static string SysLTW634VALUE;              //String


        /// <summary>
        /// Suffix 6341: eight pairs in the base-block order, without a SysLTW pair.
        /// </summary>
        public static string SysName6341ENV;
        public static string SysName6341VALUE;              //String
        public static string LayDetD6341ENV;
        public static string LayDetD6341VALUE;              //String
        public static string LayColD6341ENV;
        public static string LayColD6341VALUE;              //String
        public static string LayCol6341ENV;
        public static string LayCol6341VALUE;              //String
        public static string LayLT6341ENV;
        public static string LayLT6341VALUE;              //String
        public static string SysLT6341ENV;
        public static string SysLT6341VALUE;              //String
        public static string SysLT6341RENV;
        public static string SysLT6341RVALUE;              //String
        public static string SysCol6341ENV;
        public static string SysCol6341VALUE;              //String

        /// <summary>
        /// Suffix 6342: the first nine-pair block of the 634 series, LayCol second.
        /// </summary>
        public static string SysName6342ENV;
        public static string SysName6342VALUE;              //String
        public static string LayCol6342ENV;
        public static string LayCol6342VALUE;              //String
        public static string LayDetD6342ENV;
        public static string LayDetD6342VALUE;              //String
        public static string LayColD6342ENV;
        public static string LayColD6342VALUE;              //String
        public static string LayLT6342ENV;
        public static string LayLT6342VALUE;              //String
        public static string SysLT6342ENV;
        public static string SysLT6342VALUE;              //String
        public static string SysLT6342RENV;
        public static string SysLT6342RVALUE;              //String
        public static string SysCol6342ENV;
        public static string SysCol6342VALUE;              //String
        public static string SysLTW6342ENV;
        public static string SysLTW6342VALUE;              //String


        /// <summary>
        /// Suffix 6343: nine pairs, same order as 6342.
        /// </summary>
        public static string SysName6343ENV;
        public static string SysName6343VALUE;              //String
        public static string LayCol6343ENV;
        public static string LayCol6343VALUE;              //String
        public static string LayDetD6343ENV;
        public static string LayDetD6343VALUE;              //String
        public static string LayColD6343ENV;
        public static string LayColD6343VALUE;              //String
        public static string LayLT6343ENV;
        public static string LayLT6343VALUE;              //String
        public static string SysLT6343ENV;
        public static string SysLT6343VALUE;              //String
        public static string SysLT6343RENV;
        public static string SysLT6343RVALUE;              //String
        public static string SysCol6343ENV;
        public static string SysCol6343VALUE;              //String
        public static string SysLTW6343ENV;
        public static string SysLTW6343VALUE;              //String


        /// <summary>
        /// Suffix 6344: nine pairs. LayLT6344 and SysLT6344 are unrelated pairs despite sharing the
        /// LT letters.
        /// </summary>
        public static string SysName6344ENV;
        public static string SysName6344VALUE;              //String
        public static string LayCol6344ENV;
        public static string LayCol6344VALUE;              //String
        public static string LayDetD6344ENV;
        public static string LayDetD6344VALUE;              //String
        public static string LayColD6344ENV;
        public static string LayColD6344VALUE;              //String
        public static string LayLT6344ENV;
        public static string LayLT6344VALUE;              //String
        public static string SysLT6344ENV;
        public static string SysLT6344VALUE;              //String
        public static string SysLT6344RENV;
        public static string SysLT6344RVALUE;              //String
        public static string SysCol6344ENV;
        public static string SysCol6344VALUE;              //String
        public static string SysLTW6344ENV;
        public static string SysLTW6344VALUE;              //String


        /// <summary>
        /// Suffix 6345: nine pairs in the shared nine-pair order.
        /// </summary>
        public static string SysName6345ENV;
        public static string SysName6345VALUE;              //String
        public static string LayCol6345ENV;
        public static string LayCol6345VALUE;              //String
        public static string LayDetD6345ENV;
        public static string LayDetD6345VALUE;              //String
        public static string LayColD6345ENV;
        public static string LayColD6345VALUE;              //String
        public static string LayLT6345ENV;
        public static string LayLT6345VALUE;              //String
        public static string SysLT6345ENV;
        public static string SysLT6345VALUE;              //String
        public static string SysLT6345RENV;
        public static string SysLT6345RVALUE;              //String
        public static string SysCol6345ENV;
        public static string SysCol6345VALUE;              //String
        public static string SysLTW6345ENV;
        public static string SysLTW6345VALUE;              //String


        /// <summary>
        /// Suffix 6346: nine pairs, eighteen fields.
        /// </summary>
        public static string SysName6346ENV;
        public static string SysName6346VALUE;              //String
        public static string LayCol6346ENV;
        public static string LayCol6346VALUE;              //String
        public static string LayDetD6346ENV;
        public static string LayDetD6346VALUE;              //String
        public static string LayColD6346ENV;
        public static string LayColD6346VALUE;              //String
        public static string LayLT6346ENV;
        public static string LayLT6346VALUE;              //String
        public static string SysLT6346ENV;
        public static string SysLT6346VALUE;              //String
        public static string SysLT6346RENV;
        public static string SysLT6346RVALUE;              //String
        public static string SysCol6346ENV;
        public static string SysCol6346VALUE;              //String
        public static string SysLTW6346ENV;
        public static string SysLTW6346VALUE;              //String


        /// <summary>
        /// Suffix 6347: nine pairs, SysName6347 to SysLTW6347.
        /// </summary>
        public static string SysName6347ENV;
        public static string SysName6347VALUE;              //String
        public static string LayCol6347ENV;
        public static string LayCol6347VALUE;              //String
        public static string LayDetD6347ENV;
        public static string LayDetD6347VALUE;              //String
        public static string LayColD6347ENV;
        public static string LayColD6347VALUE;              //String
        public static string LayLT6347ENV;
        public static string LayLT6347VALUE;              //String
        public static string SysLT6347ENV;
        public static string SysLT6347VALUE;              //String
        public static string SysLT6347RENV;
        public static string SysLT6347RVALUE;              //String
        public static string SysCol6347ENV;
        public static string SysCol6347VALUE;              //String
        public static string SysLTW6347ENV;
        public static string SysLTW6347VALUE;              //String

        /// <summary>
        /// Suffix 6348: nine pairs in the 6342 order.
        /// </summary>
        public static string SysName6348ENV;
        public static string SysName6348VALUE;              //String
        public static string LayCol6348ENV;
        public static string LayCol6348VALUE;              //String
        public static string LayDetD6348ENV;
        public static string LayDetD6348VALUE;              //String
        public static string LayColD6348ENV;
        public static string LayColD6348VALUE;              //String
        public static string LayLT6348ENV;
        public static string LayLT6348VALUE;              //String
        public static string SysLT6348ENV;
        public static string SysLT6348VALUE;              //String
        public static string SysLT6348RENV;
        public static string SysLT6348RVALUE;              //String
        public static string SysCol6348ENV;
        public static string SysCol6348VALUE;              //String
        public static string SysLTW6348ENV;
        public static string SysLTW6348VALUE;              //String


        /// <summary>
        /// Suffix 6349: nine pairs, the last single-digit block before 63410.
        /// </summary>
        public static string SysName6349ENV;
        public static string SysName6349VALUE;              //String
        public static string LayCol6349ENV;
        public static string LayCol6349VALUE;              //String
        public static string LayDetD6349ENV;
        public static string LayDetD6349VALUE;              //String
        public static string LayColD6349ENV;
        public static string LayColD6349VALUE;              //String
        public static string LayLT6349ENV;
        public static string LayLT6349VALUE;              //String
        public static string SysLT6349ENV;
        public static string SysLT6349VALUE;              //String
        public static string SysLT6349RENV;
        public static string SysLT6349RVALUE;              //String
        public static string SysCol6349ENV;
        public static string SysCol6349VALUE;              //String
        public static string SysLTW6349ENV;
        public static string SysLTW6349VALUE;              //String


        /// <summary>
        /// Suffix 63410 is 634 followed by 10 and differs from 6341 only by the trailing zero. Nine
        /// pairs here against eight in 6341, ending the 634 series.
        /// </summary>
        public static string SysName63410ENV;
        public static string SysName63410VALUE;              //String
        public static string LayCol63410ENV;
        public static string LayCol63410VALUE;              //String
        public static string LayDetD63410ENV;
        public static string LayDetD63410VALUE;              //String
        public static string LayColD63410ENV;
        public static string LayColD63410VALUE;              //String
        public static string LayLT63410ENV;
        public static string LayLT63410VALUE;              //String
        public static string SysLT63410ENV;
        public static string SysLT63410VALUE;              //String
        public static string SysLT63410RENV;
        public static string SysLT63410RVALUE;              //String
        public static string SysCol63410ENV;
        public static string SysCol63410VALUE;              //String
        public static string SysLTW63410ENV;
        public static string SysLTW63410VALUE;              //String

        /// <summary>
        /// Suffix 641 base block: ten pairs in the base layout with SysLTW6411 second. It matches
        /// SYSTEM_641 and E_64100V near the top and the E_641 run of numbered pairs further up.
        /// </summary>
        public static string SysName641ENV;
        public static string SysName641VALUE;              //String
        /// <summary>
        /// SysLTW6411 lives here and nowhere else; the 6411 block below has no SysLTW pair.
        /// </summary>
        public static string SysLTW6411ENV;
        public static string SysLTW6411VALUE;              //String
        public static string LayDetD641ENV;
        public static string LayDetD641VALUE;              //String
        public static string LayColD641ENV;
        public static string LayColD641VALUE;              //String
        public static string LayCol641ENV;
        public static string LayCol641VALUE;              //String
        public static string LayLT641ENV;
        public static string LayLT641VALUE;              //String
        public static string SysLT641ENV;
        public static string SysLT641VALUE;              //String
        public static string SysLT641RENV;
        public static string SysLT641RVALUE;              //String
        public static string SysCol641ENV;
        public static string SysCol641VALUE;              //String
        public static string SysLTW641ENV;
        public static string SysLTW641VALUE;              //String


        /// <summary>
        /// Suffix 6411: eight pairs, LayDetD and LayColD before LayCol, no SysLTW.
        /// </summary>
        public static string SysName6411ENV;
        public static string SysName6411VALUE;              //String
        public static string LayDetD6411ENV;
        public static string LayDetD6411VALUE;              //String
        public static string LayColD6411ENV;
        public static string LayColD6411VALUE;              //String
        public static string LayCol6411ENV;
        public static string LayCol6411VALUE;              //String
        public static string LayLT6411ENV;
        public static string LayLT6411VALUE;              //String
        public static string SysLT6411ENV;
        public static string SysLT6411VALUE;              //String
        public static string SysLT6411RENV;
        public static string SysLT6411RVALUE;              //String
        public static string SysCol6411ENV;
        public static string SysCol6411VALUE;              //String

        /// <summary>
        /// Suffix 6412: nine pairs, the first block of the 641 series with its own SysLTW pair at
        /// the end.
        /// </summary>
        public static string SysName6412ENV;
        public static string SysName6412VALUE;              //String
        public static string LayCol6412ENV;
        public static string LayCol6412VALUE;              //String
        public static string LayDetD6412ENV;
        public static string LayDetD6412VALUE;              //String
        public static string LayColD6412ENV;
        public static string LayColD6412VALUE;              //String
        public static string LayLT6412ENV;
        public static string LayLT6412VALUE;              //String
        public static string SysLT6412ENV;
        public static string SysLT6412VALUE;              //String
        public static string SysLT6412RENV;
        public static string SysLT6412RVALUE;              //String
        public static string SysCol6412ENV;
        public static string SysCol6412VALUE;              //String
        public static string SysLTW6412ENV;
        public static string SysLTW6412VALUE;              //String


        /// <summary>
        /// Suffix 6413: nine pairs in the 6412 order.
        /// </summary>
        public static string SysName6413ENV;
        public static string SysName6413VALUE;              //String
        public static string LayCol6413ENV;
        public static string LayCol6413VALUE;              //String
        public static string LayDetD6413ENV;
        public static string LayDetD6413VALUE;              //String
        public static string LayColD6413ENV;
        public static string LayColD6413VALUE;              //String
        public static string LayLT6413ENV;
        public static string LayLT6413VALUE;              //String
        public static string SysLT6413ENV;
        public static string SysLT6413VALUE;              //String
        public static string SysLT6413RENV;
        public static string SysLT6413RVALUE;              //String
        public static string SysCol6413ENV;
        public static string SysCol6413VALUE;              //String
        public static string SysLTW6413ENV;
        public static string SysLTW6413VALUE;              //String


        /// <summary>
        /// Suffix 6414: nine pairs, eighteen fields.
        /// </summary>
        public static string SysName6414ENV;
        public static string SysName6414VALUE;              //String
        public static string LayCol6414ENV;
        public static string LayCol6414VALUE;              //String
        public static string LayDetD6414ENV;
        public static string LayDetD6414VALUE;              //String
        public static string LayColD6414ENV;
        public static string LayColD6414VALUE;              //String
        public static string LayLT6414ENV;
        public static string LayLT6414VALUE;              //String
        public static string SysLT6414ENV;
        public static string SysLT6414VALUE;              //String
        public static string SysLT6414RENV;
        public static string SysLT6414RVALUE;              //String
        public static string SysCol6414ENV;
        public static string SysCol6414VALUE;              //String
        public static string SysLTW6414ENV;
        public static string SysLTW6414VALUE;              //String


        /// <summary>
        /// Suffix 6415: nine pairs; SysLT6415RENV carries R after the full suffix.
        /// </summary>
        public static string SysName6415ENV;
        public static string SysName6415VALUE;              //String
        public static string LayCol6415ENV;
        public static string LayCol6415VALUE;              //String
        public static string LayDetD6415ENV;
        public static string LayDetD6415VALUE;              //String
        public static string LayColD6415ENV;
        public static string LayColD6415VALUE;              //String
        public static string LayLT6415ENV;
        public static string LayLT6415VALUE;              //String
        public static string SysLT6415ENV;
        public static string SysLT6415VALUE;              //String
        public static string SysLT6415RENV;
        public static string SysLT6415RVALUE;              //String
        public static string SysCol6415ENV;
        public static string SysCol6415VALUE;              //String
        public static string SysLTW6415ENV;
        public static string SysLTW6415VALUE;              //String


        /// <summary>
        /// Suffix 6416: nine pairs in the shared order.
        /// </summary>
        public static string SysName6416ENV;
        public static string SysName6416VALUE;              //String
        public static string LayCol6416ENV;
        public static string LayCol6416VALUE;              //String
        public static string LayDetD6416ENV;
        public static string LayDetD6416VALUE;              //String
        public static string LayColD6416ENV;
        public static string LayColD6416VALUE;              //String
        public static string LayLT6416ENV;
        public static string LayLT6416VALUE;              //String
        public static string SysLT6416ENV;
        public static string SysLT6416VALUE;              //String
        public static string SysLT6416RENV;
        public static string SysLT6416RVALUE;              //String
        public static string SysCol6416ENV;
        public static string SysCol6416VALUE;              //String
        public static string SysLTW6416ENV;
        public static string SysLTW6416VALUE;              //String


        /// <summary>
        /// Suffix 6417: nine pairs, SysName6417 through SysLTW6417.
        /// </summary>
        public static string SysName6417ENV;
        public static string SysName6417VALUE;              //String
        public static string LayCol6417ENV;
        public static string LayCol6417VALUE;              //String
        public static string LayDetD6417ENV;
        public static string LayDetD6417VALUE;              //String
        public static string LayColD6417ENV;
        public static string LayColD6417VALUE;              //String
        public static string LayLT6417ENV;
        public static string LayLT6417VALUE;              //String
        public static string SysLT6417ENV;
        public static string SysLT6417VALUE;              //String
        public static string SysLT6417RENV;
        public static string SysLT6417RVALUE;              //String
        public static string SysCol6417ENV;
        public static string SysCol6417VALUE;              //String
        public static string SysLTW6417ENV;
        public static string SysLTW6417VALUE;              //String

        /// <summary>
        /// Suffix 6418: nine pairs in the 6412 order.
        /// </summary>
        public static string SysName6418ENV;
        public static string SysName6418VALUE;              //String
        public static string LayCol6418ENV;
        public static string LayCol6418VALUE;              //String
        public static string LayDetD6418ENV;
        public static string LayDetD6418VALUE;              //String
        public static string LayColD6418ENV;
        public static string LayColD6418VALUE;              //String
        public static string LayLT6418ENV;
        public static string LayLT6418VALUE;              //String
        public static string SysLT6418ENV;
        public static string SysLT6418VALUE;              //String
        public static string SysLT6418RENV;
        public static string SysLT6418RVALUE;              //String
        public static string SysCol6418ENV;
        public static string SysCol6418VALUE;              //String
        public static string SysLTW6418ENV;
        public static string SysLTW6418VALUE;              //String


        /// <summary>
        /// Suffix 6419: nine pairs, the last single-digit block of the 641 series.
        /// </summary>
        public static string SysName6419ENV;
        public static string SysName6419VALUE;              //String
        public static string LayCol6419ENV;
        public static string LayCol6419VALUE;              //String
        public static string LayDetD6419ENV;
        public static string LayDetD6419VALUE;              //String
        public static string LayColD6419ENV;
        public static string LayColD6419VALUE;              //String
        public static string LayLT6419ENV;
        public static string LayLT6419VALUE;              //String
        public static string SysLT6419ENV;
        public static string SysLT6419VALUE;              //String
        public static string SysLT6419RENV;
        public static string SysLT6419RVALUE;              //String
        public static string SysCol6419ENV;
        public static string SysCol6419VALUE;              //String
        public static string SysLTW6419ENV;
        public static string SysLTW6419VALUE;              //String


        /// <summary>
        /// Suffix 64110 is 641 followed by 10. A reference missing the final zero, such as
        /// LayCol6411ENV for LayCol64110ENV, compiles and reads the 6411 block. Nine pairs close
        /// the 641 series.
        /// </summary>
        public static string SysName64110ENV;
        public static string SysName64110VALUE;              //String
        public static string LayCol64110ENV;
        public static string LayCol64110VALUE;              //String
        public static string LayDetD64110ENV;
        public static string LayDetD64110VALUE;              //String
        public static string LayColD64110ENV;
        public static string LayColD64110VALUE;              //String
        public static string LayLT64110ENV;
        public static string LayLT64110VALUE;              //String
        public static string SysLT64110ENV;
        public static string SysLT64110VALUE;              //String
        public static string SysLT64110RENV;
        public static string SysLT64110RVALUE;              //String
        public static string SysCol64110ENV;
        public static string SysCol64110VALUE;              //String
        public static string SysLTW64110ENV;
        public static string SysLTW64110VALUE;              //String

        /// <summary>
        /// Suffix 643 base block: ten pairs with SysLTW6431 second and SysLTW643 last. SYSTEM_643
        /// and E_64300V share this base number and are declared near the top.
        /// </summary>
        public static string SysName643ENV;
        public static string SysName643VALUE;              //String
        /// <summary>
        /// SysLTW6431 is declared here; the 6431 block below has no SysLTW pair.
        /// </summary>
        public static string SysLTW6431ENV;
        public static string SysLTW6431VALUE;              //String
        public static string LayDetD643ENV;
        public static string LayDetD643VALUE;              //String
        public static string LayColD643ENV;
        public static string LayColD643VALUE;              //String
        public static string LayCol643ENV;
        public static string LayCol643VALUE;              //String
        public static string LayLT643ENV;
        public static string LayLT643VALUE;              //String
        public static string SysLT643ENV;
        public static string SysLT643VALUE;              //String
        public static string SysLT643RENV;
        public static string SysLT643RVALUE;              //String
        public static string SysCol643ENV;
        public static string SysCol643VALUE;              //String
        public static string SysLTW643ENV;
        public static string SysLTW643VALUE;              //String


        /// <summary>
        /// Suffix 6431: eight pairs in the base-block order.
        /// </summary>
        public static string SysName6431ENV;
        public static string SysName6431VALUE;              //String
        public static string LayDetD6431ENV;
        public static string LayDetD6431VALUE;              //String
        public static string LayColD6431ENV;
        public static string LayColD6431VALUE;              //String
        public static string LayCol6431ENV;
        public static string LayCol6431VALUE;              //String
        public static string LayLT6431ENV;
        public static string LayLT6431VALUE;              //String
        public static string SysLT6431ENV;
        public static string SysLT6431VALUE;              //String
        public static string SysLT6431RENV;
        public static string SysLT6431RVALUE;              //String
        public static string SysCol6431ENV;
        public static string SysCol6431VALUE;              //String

        /// <summary>
        /// Suffix 6432: nine pairs, with LayCol before LayDetD from here on in the 643 series.
        /// </summary>
        public static string SysName6432ENV;
        public static string SysName6432VALUE;              //String
        public static string LayCol6432ENV;
        public static string LayCol6432VALUE;              //String
        public static string LayDetD6432ENV;
        public static string LayDetD6432VALUE;              //String
        public static string LayColD6432ENV;
        public static string LayColD6432VALUE;              //String
        public static string LayLT6432ENV;
        public static string LayLT6432VALUE;              //String
        public static string SysLT6432ENV;
        public static string SysLT6432VALUE;              //String
        public static string SysLT6432RENV;
        public static string SysLT6432RVALUE;              //String
        public static string SysCol6432ENV;
        public static string SysCol6432VALUE;              //String
        public static string SysLTW6432ENV;
        public static string SysLTW6432VALUE;              //String


        /// <summary>
        /// Suffix 6433: nine pairs in the 6432 order.
        /// </summary>
        public static string SysName6433ENV;
        public static string SysName6433VALUE;              //String
        public static string LayCol6433ENV;
        public static string LayCol6433VALUE;              //String
        public static string LayDetD6433ENV;
        public static string LayDetD6433VALUE;              //String
        public static string LayColD6433ENV;
        public static string LayColD6433VALUE;              //String
        public static string LayLT6433ENV;
        public static string LayLT6433VALUE;              //String
        public static string SysLT6433ENV;
        public static string SysLT6433VALUE;              //String
        public static string SysLT6433RENV;
        public static string SysLT6433RVALUE;              //String
        public static string SysCol6433ENV;
        public static string SysCol6433VALUE;              //String
        public static string SysLTW6433ENV;
        public static string SysLTW6433VALUE;              //String


        /// <summary>
        /// Suffix 6434: nine pairs, eighteen fields.
        /// </summary>
        public static string SysName6434ENV;
        public static string SysName6434VALUE;              //String
        public static string LayCol6434ENV;
        public static string LayCol6434VALUE;              //String
        public static string LayDetD6434ENV;
        public static string LayDetD6434VALUE;              //String
        public static string LayColD6434ENV;
        public static string LayColD6434VALUE;              //String
        public static string LayLT6434ENV;
        public static string LayLT6434VALUE;              //String
        public static string SysLT6434ENV;
        public static string SysLT6434VALUE;              //String
        public static string SysLT6434RENV;
        public static string SysLT6434RVALUE;              //String
        public static string SysCol6434ENV;
        public static string SysCol6434VALUE;              //String
        public static string SysLTW6434ENV;
        public static string SysLTW6434VALUE;              //String


        /// <summary>
        /// Suffix 6435: nine pairs in the shared order.
        /// </summary>
        public static string SysName6435ENV;
        public static string SysName6435VALUE;              //String
        public static string LayCol6435ENV;
        public static string LayCol6435VALUE;              //String
        public static string LayDetD6435ENV;
        public static string LayDetD6435VALUE;              //String
        public static string LayColD6435ENV;
        public static string LayColD6435VALUE;              //String
        public static string LayLT6435ENV;
        public static string LayLT6435VALUE;              //String
        public static string SysLT6435ENV;
        public static string SysLT6435VALUE;              //String
        public static string SysLT6435RENV;
        public static string SysLT6435RVALUE;              //String
        public static string SysCol6435ENV;
        public static string SysCol6435VALUE;              //String
        public static string SysLTW6435ENV;
        public static string SysLTW6435VALUE;              //String


        /// <summary>
        /// Suffix 6436: nine pairs, SysName6436 through SysLTW6436.
        /// </summary>
        public static string SysName6436ENV;
        public static string SysName6436VALUE;              //String
        public static string LayCol6436ENV;
        public static string LayCol6436VALUE;              //String
        public static string LayDetD6436ENV;
        public static string LayDetD6436VALUE;              //String
        public static string LayColD6436ENV;
        public static string LayColD6436VALUE;              //String
        public static string LayLT6436ENV;
        public static string LayLT6436VALUE;              //String
        public static string SysLT6436ENV;
        public static string SysLT6436VALUE;              //String
        public static string SysLT6436RENV;
        public static string SysLT6436RVALUE;              //String
        public static string SysCol6436ENV;
        public static string SysCol6436VALUE;              //String
        public static string SysLTW6436ENV;
        public static string SysLTW6436VALUE;              //String


        /// <summary>
        /// Suffix 6437: nine pairs in the 6432 order.
        /// </summary>
        public static string SysName6437ENV;
        public static string SysName6437VALUE;              //String
        public static string LayCol6437ENV;
        public static string LayCol6437VALUE;              //String
        public static string LayDetD6437ENV;
        public static string LayDetD6437VALUE;              //String
        public static string LayColD6437ENV;
        public static string LayColD6437VALUE;              //String
        public static string LayLT6437ENV;
        public static string LayLT6437VALUE;              //String
        public static string SysLT6437ENV;
        public static string SysLT6437VALUE;              //String
        public static string SysLT6437RENV;
        public static string SysLT6437RVALUE;              //String
        public static string SysCol6437ENV;
        public static string SysCol6437VALUE;              //String
        public static string SysLTW6437ENV;
        public static string SysLTW6437VALUE;              //String

        /// <summary>
        /// Suffix 6438: nine pairs in the shared nine-pair order.
        /// </summary>
        public static string SysName6438ENV;
        public static string SysName6438VALUE;              //String
        public static string LayCol6438ENV;
        public static string LayCol6438VALUE;              //String
        public static string LayDetD6438ENV;
        public static string LayDetD6438VALUE;              //String
        public static string LayColD6438ENV;
        public static string LayColD6438VALUE;              //String
        public static string LayLT6438ENV;
        public static string LayLT6438VALUE;              //String
        public static string SysLT6438ENV;
        public static string SysLT6438VALUE;              //String
        public static string SysLT6438RENV;
        public static string SysLT6438RVALUE;              //String
        public static string SysCol6438ENV;
        public static string SysCol6438VALUE;              //String
        public static string SysLTW6438ENV;
        public static string SysLTW6438VALUE;              //String


        /// <summary>
        /// Suffix 6439: nine pairs, the last single-digit block of the 643 series.
        /// </summary>
        public static string SysName6439ENV;
        public static string SysName6439VALUE;              //String
        public static string LayCol6439ENV;
        public static string LayCol6439VALUE;              //String
        public static string LayDetD6439ENV;
        public static string LayDetD6439VALUE;              //String
        public static string LayColD6439ENV;
        public static string LayColD6439VALUE;              //String
        public static string LayLT6439ENV;
        public static string LayLT6439VALUE;              //String
        public static string SysLT6439ENV;
        public static string SysLT6439VALUE;              //String
        public static string SysLT6439RENV;
        public static string SysLT6439RVALUE;              //String
        public static string SysCol6439ENV;
        public static string SysCol6439VALUE;              //String
        public static string SysLTW6439ENV;
        public static string SysLTW6439VALUE;              //String


        /// <summary>
        /// Suffix 64310 is 643 followed by 10, one zero away from 6431, whose block is the
        /// eight-pair kind. Nine pairs close the 643 series.
        /// </summary>
        public static string SysName64310ENV;
        public static string SysName64310VALUE;              //String
        public static string LayCol64310ENV;
        public static string LayCol64310VALUE;              //String
        public static string LayDetD64310ENV;
        public static string LayDetD64310VALUE;              //String
        public static string LayColD64310ENV;
        public static string LayColD64310VALUE;              //String
        public static string LayLT64310ENV;
        public static string LayLT64310VALUE;              //String
        public static string SysLT64310ENV;
        public static string SysLT64310VALUE;              //String
        public static string SysLT64310RENV;
        public static string SysLT64310RVALUE;              //String
        public static string SysCol64310ENV;
        public static string SysCol64310VALUE;              //String
        public static string SysLTW64310ENV;
        public static string SysLTW64310VALUE;              //String

        /// <summary>
        /// Suffix 644 base block: ten pairs with SysLTW6441 second, paired by base number with
        /// SYSTEM_644 and E_64400V near the top.
        /// </summary>
        public static string SysName644ENV;
        public static string SysName644VALUE;              //String
        /// <summary>
        /// Only SysLTW6441 declaration; the 6441 block omits it.
        /// </summary>
        public static string SysLTW6441ENV;
        public static string SysLTW6441VALUE;              //String
        public static string LayDetD644ENV;
        public static string LayDetD644VALUE;              //String
        public static string LayColD644ENV;
        public static string LayColD644VALUE;              //String
        public static string LayCol644ENV;
        public static string LayCol644VALUE;              //String
        public static string LayLT644ENV;
        public static string LayLT644VALUE;              //String
        public static string SysLT644ENV;
        public static string SysLT644VALUE;              //String
        public static string SysLT644RENV;
        public static string SysLT644RVALUE;              //String
        public static string SysCol644ENV;
        public static string SysCol644VALUE;              //String
        public static string SysLTW644ENV;
        public static string SysLTW644VALUE;              //String


        /// <summary>
        /// Suffix 6441: eight pairs with LayDetD first after SysName.
        /// </summary>
        public static string SysName6441ENV;
        public static string SysName6441VALUE;              //String
        public static string LayDetD6441ENV;
        public static string LayDetD6441VALUE;              //String
        public static string LayColD6441ENV;
        public static string LayColD6441VALUE;              //String
        public static string LayCol6441ENV;
        public static string LayCol6441VALUE;              //String
        public static string LayLT6441ENV;
        public static string LayLT6441VALUE;              //String
        public static string SysLT6441ENV;
        public static string SysLT6441VALUE;              //String
        public static string SysLT6441RENV;
        public static string SysLT6441RVALUE;              //String
        public static string SysCol6441ENV;
        public static string SysCol6441VALUE;              //String

        /// <summary>
        /// Suffix 6442: nine pairs, the first 644 block that ends with its own SysLTW pair.
        /// </summary>
        public static string SysName6442ENV;
        public static string SysName6442VALUE;              //String
        public static string LayCol6442ENV;
        public static string LayCol6442VALUE;              //String
        public static string LayDetD6442ENV;
        public static string LayDetD6442VALUE;              //String
        public static string LayColD6442ENV;
        public static string LayColD6442VALUE;              //String
        public static string LayLT6442ENV;
        public static string LayLT6442VALUE;              //String
        public static string SysLT6442ENV;
        public static string SysLT6442VALUE;              //String
        public static string SysLT6442RENV;
        public static string SysLT6442RVALUE;              //String
        public static string SysCol6442ENV;
        public static string SysCol6442VALUE;              //String
        public static string SysLTW6442ENV;
        public static string SysLTW6442VALUE;              //String


        /// <summary>
        /// Suffix 6443: nine pairs in the 6442 order.
        /// </summary>
        public static string SysName6443ENV;
        public static string SysName6443VALUE;              //String
        public static string LayCol6443ENV;
        public static string LayCol6443VALUE;              //String
        public static string LayDetD6443ENV;
        public static string LayDetD6443VALUE;              //String
        public static string LayColD6443ENV;
        public static string LayColD6443VALUE;              //String
        public static string LayLT6443ENV;
        public static string LayLT6443VALUE;              //String
        public static string SysLT6443ENV;
        public static string SysLT6443VALUE;              //String
        public static string SysLT6443RENV;
        public static string SysLT6443RVALUE;              //String
        public static string SysCol6443ENV;
        public static string SysCol6443VALUE;              //String
        public static string SysLTW6443ENV;
        public static string SysLTW6443VALUE;              //String


        /// <summary>
        /// Suffix 6444: nine pairs, eighteen fields.
        /// </summary>
        public static string SysName6444ENV;
        public static string SysName6444VALUE;              //String
        public static string LayCol6444ENV;
        public static string LayCol6444VALUE;              //String
        public static string LayDetD6444ENV;
        public static string LayDetD6444VALUE;              //String
        public static string LayColD6444ENV;
        public static string LayColD6444VALUE;              //String
        public static string LayLT6444ENV;
        public static string LayLT6444VALUE;              //String
        public static string SysLT6444ENV;
        public static string SysLT6444VALUE;              //String
        public static string SysLT6444RENV;
        public static string SysLT6444RVALUE;              //String
        public static string SysCol6444ENV;
        public static string SysCol6444VALUE;              //String
        public static string SysLTW6444ENV;
        public static string SysLTW6444VALUE;              //String


        /// <summary>
        /// Suffix 6445: nine pairs in the shared order.
        /// </summary>
        public static string SysName6445ENV;
        public static string SysName6445VALUE;              //String
        public static string LayCol6445ENV;
        public static string LayCol6445VALUE;              //String
        public static string LayDetD6445ENV;
        public static string LayDetD6445VALUE;              //String
        public static string LayColD6445ENV;
        public static string LayColD6445VALUE;              //String
        public static string LayLT6445ENV;
        public static string LayLT6445VALUE;              //String
        public static string SysLT6445ENV;
        public static string SysLT6445VALUE;              //String
        public static string SysLT6445RENV;
        public static string SysLT6445RVALUE;              //String
        public static string SysCol6445ENV;
        public static string SysCol6445VALUE;              //String
        public static string SysLTW6445ENV;
        public static string SysLTW6445VALUE;              //String

        /// <summary>
        /// Suffix 6446: nine pairs, SysName6446 through SysLTW6446.
        /// </summary>
        public static string SysName6446ENV;
        public static string SysName6446VALUE;              //String
        public static string LayCol6446ENV;
        public static string LayCol6446VALUE;              //String
        public static string LayDetD6446ENV;
        public static string LayDetD6446VALUE;              //String
        public static string LayColD6446ENV;
        public static string LayColD6446VALUE;              //String
        public static string LayLT6446ENV;
        public static string LayLT6446VALUE;              //String
        public static string SysLT6446ENV;
        public static string SysLT6446VALUE;              //String
        public static string SysLT6446RENV;
        public static string SysLT6446RVALUE;              //String
        public static string SysCol6446ENV;
        public static string SysCol6446VALUE;              //String
        public static string SysLTW6446ENV;
        public static string SysLTW6446VALUE;              //String


        /// <summary>
        /// Suffix 6447: nine pairs in the 6442 order.
        /// </summary>
        public static string SysName6447ENV;
        public static string SysName6447VALUE;              //String
        public static string LayCol6447ENV;
        public static string LayCol6447VALUE;              //String
        public static string LayDetD6447ENV;
        public static string LayDetD6447VALUE;              //String
        public static string LayColD6447ENV;
        public static string LayColD6447VALUE;              //String
        public static string LayLT6447ENV;
        public static string LayLT6447VALUE;              //String
        public static string SysLT6447ENV;
        public static string SysLT6447VALUE;              //String
        public static string SysLT6447RENV;
        public static string SysLT6447RVALUE;              //String
        public static string SysCol6447ENV;
        public static string SysCol6447VALUE;              //String
        public static string SysLTW6447ENV;
        public static string SysLTW6447VALUE;              //String


        /// <summary>
        /// Suffix 6448: nine pairs in the shared order.
        /// </summary>
        public static string SysName6448ENV;
        public static string SysName6448VALUE;              //String
        public static string LayCol6448ENV;
        public static string LayCol6448VALUE;              //String
        public static string LayDetD6448ENV;
        public static string LayDetD6448VALUE;              //String
        public static string LayColD6448ENV;
        public static string LayColD6448VALUE;              //String
        public static string LayLT6448ENV;
        public static string LayLT6448VALUE;              //String
        public static string SysLT6448ENV;
        public static string SysLT6448VALUE;              //String
        public static string SysLT6448RENV;
        public static string SysLT6448RVALUE;              //String
        public static string SysCol6448ENV;
        public static string SysCol6448VALUE;              //String
        public static string SysLTW6448ENV;
        public static string SysLTW6448VALUE;              //String

        /// <summary>
        /// Suffix 6449: nine pairs, the last single-digit block before 64410.
        /// </summary>
        public static string SysName6449ENV;
        public static string SysName6449VALUE;              //String
        public static string LayCol6449ENV;
        public static string LayCol6449VALUE;              //String
        public static string LayDetD6449ENV;
        public static string LayDetD6449VALUE;              //String
        public static string LayColD6449ENV;
        public static string LayColD6449VALUE;              //String
        public static string LayLT6449ENV;
        public static string LayLT6449VALUE;              //String
        public static string SysLT6449ENV;
        public static string SysLT6449VALUE;              //String
        public static string SysLT6449RENV;
        public static string SysLT6449RVALUE;              //String
        public static string SysCol6449ENV;
        public static string SysCol6449VALUE;              //String
        public static string SysLTW6449ENV;
        public static string SysLTW6449VALUE;              //String


        /// <summary>
        /// Suffix 64410 is 644 followed by 10 and differs from 6441 only by the final zero. Nine
        /// pairs close the 644 series.
        /// </summary>
        public static string SysName64410ENV;
        public static string SysName64410VALUE;              //String
        public static string LayCol64410ENV;
        public static string LayCol64410VALUE;              //String
        public static string LayDetD64410ENV;
        public static string LayDetD64410VALUE;              //String
        public static string LayColD64410ENV;
        public static string LayColD64410VALUE;              //String
        public static string LayLT64410ENV;
        public static string LayLT64410VALUE;              //String
        public static string SysLT64410ENV;
        public static string SysLT64410VALUE;              //String
        public static string SysLT64410RENV;
        public static string SysLT64410RVALUE;              //String
        public static string SysCol64410ENV;
        public static string SysCol64410VALUE;              //String
        public static string SysLTW64410ENV;
        public static string SysLTW64410VALUE;              //String

        /// <summary>
        /// Suffix 646 base block: ten pairs with SysLTW6461 second. SYSTEM_646 and E_64600V carry
        /// the same base number, and the E_646 numbered pairs sit in the E_ runs, apart from
        /// E_64680 near the top.
        /// </summary>
        public static string SysName646ENV;
        public static string SysName646VALUE;              //String
        /// <summary>
        /// SysLTW6461 is declared only here; the 6461 block below has no SysLTW pair.
        /// </summary>
        public static string SysLTW6461ENV;
        public static string SysLTW6461VALUE;              //String
        public static string LayDetD646ENV;
        public static string LayDetD646VALUE;              //String
        public static string LayColD646ENV;
        public static string LayColD646VALUE;              //String
        public static string LayCol646ENV;
        public static string LayCol646VALUE;              //String
        public static string LayLT646ENV;
        public static string LayLT646VALUE;              //String
        public static string SysLT646ENV;
        public static string SysLT646VALUE;              //String
        public static string SysLT646RENV;
        public static string SysLT646RVALUE;              //String
        public static string SysCol646ENV;
        public static string SysCol646VALUE;              //String
        public static string SysLTW646ENV;
        public static string SysLTW646VALUE;              //String


        /// <summary>
        /// Suffix 6461: eight pairs in base-block order.
        /// </summary>
        public static string SysName6461ENV;
        public static string SysName6461VALUE;              //String
        public static string LayDetD6461ENV;
        public static string LayDetD6461VALUE;              //String
        public static string LayColD6461ENV;
        public static string LayColD6461VALUE;              //String
        public static string LayCol6461ENV;
        public static string LayCol6461VALUE;              //String
        public static string LayLT6461ENV;
        public static string LayLT6461VALUE;              //String
        public static string SysLT6461ENV;
        public static string SysLT6461VALUE;              //String
        public static string SysLT6461RENV;
        public static string SysLT6461RVALUE;              //String
        public static string SysCol6461ENV;
        public static string SysCol6461VALUE;              //String

        /// <summary>
        /// Suffix 6462: nine pairs; LayCol comes second and SysLTW6462 last.
        /// </summary>
        public static string SysName6462ENV;
        public static string SysName6462VALUE;              //String
        public static string LayCol6462ENV;
        public static string LayCol6462VALUE;              //String
        public static string LayDetD6462ENV;
        public static string LayDetD6462VALUE;              //String
        public static string LayColD6462ENV;
        public static string LayColD6462VALUE;              //String
        public static string LayLT6462ENV;
        public static string LayLT6462VALUE;              //String
        public static string SysLT6462ENV;
        public static string SysLT6462VALUE;              //String
        public static string SysLT6462RENV;
        public static string SysLT6462RVALUE;              //String
        public static string SysCol6462ENV;
        public static string SysCol6462VALUE;              //String
        public static string SysLTW6462ENV;
        public static string SysLTW6462VALUE;              //String


        /// <summary>
        /// Suffix 6463: nine pairs in the 6462 order.
        /// </summary>
        public static string SysName6463ENV;
        public static string SysName6463VALUE;              //String
        public static string LayCol6463ENV;
        public static string LayCol6463VALUE;              //String
        public static string LayDetD6463ENV;
        public static string LayDetD6463VALUE;              //String
        public static string LayColD6463ENV;
        public static string LayColD6463VALUE;              //String
        public static string LayLT6463ENV;
        public static string LayLT6463VALUE;              //String
        public static string SysLT6463ENV;
        public static string SysLT6463VALUE;              //String
        public static string SysLT6463RENV;
        public static string SysLT6463RVALUE;              //String
        public static string SysCol6463ENV;
        public static string SysCol6463VALUE;              //String
        public static string SysLTW6463ENV;
        public static string SysLTW6463VALUE;              //String


        /// <summary>
        /// Suffix 6464: nine pairs, eighteen fields.
        /// </summary>
        public static string SysName6464ENV;
        public static string SysName6464VALUE;              //String
        public static string LayCol6464ENV;
        public static string LayCol6464VALUE;              //String
        public static string LayDetD6464ENV;
        public static string LayDetD6464VALUE;              //String
        public static string LayColD6464ENV;
        public static string LayColD6464VALUE;              //String
        public static string LayLT6464ENV;
        public static string LayLT6464VALUE;              //String
        public static string SysLT6464ENV;
        public static string SysLT6464VALUE;              //String
        public static string SysLT6464RENV;
        public static string SysLT6464RVALUE;              //String
        public static string SysCol6464ENV;
        public static string SysCol6464VALUE;              //String
        public static string SysLTW6464ENV;
        public static string SysLTW6464VALUE;              //String


        /// <summary>
        /// Suffix 6465: nine pairs in the shared order.
        /// </summary>
        public static string SysName6465ENV;
        public static string SysName6465VALUE;              //String
        public static string LayCol6465ENV;
        public static string LayCol6465VALUE;              //String
        public static string LayDetD6465ENV;
        public static string LayDetD6465VALUE;              //String
        public static string LayColD6465ENV;
        public static string LayColD6465VALUE;              //String
        public static string LayLT6465ENV;
        public static string LayLT6465VALUE;              //String
        public static string SysLT6465ENV;
        public static string SysLT6465VALUE;              //String
        public static string SysLT6465RENV;
        public static string SysLT6465RVALUE;              //String
        public static string SysCol6465ENV;
        public static string SysCol6465VALUE;              //String
        public static string SysLTW6465ENV;
        public static string SysLTW6465VALUE;              //String


        /// <summary>
        /// Suffix 6466: nine pairs, SysName6466 through SysLTW6466.
        /// </summary>
        public static string SysName6466ENV;
        public static string SysName6466VALUE;              //String
        public static string LayCol6466ENV;
        public static string LayCol6466VALUE;              //String
        public static string LayDetD6466ENV;
        public static string LayDetD6466VALUE;              //String
        public static string LayColD6466ENV;
        public static string LayColD6466VALUE;              //String
        public static string LayLT6466ENV;
        public static string LayLT6466VALUE;              //String
        public static string SysLT6466ENV;
        public static string SysLT6466VALUE;              //String
        public static string SysLT6466RENV;
        public static string SysLT6466RVALUE;              //String
        public static string SysCol6466ENV;
        public static string SysCol6466VALUE;              //String
        public static string SysLTW6466ENV;
        public static string SysLTW6466VALUE;              //String


        /// <summary>
        /// Suffix 6467: nine pairs in the 6462 order.
        /// </summary>
        public static string SysName6467ENV;
        public static string SysName6467VALUE;              //String
        public static string LayCol6467ENV;
        public static string LayCol6467VALUE;              //String
        public static string LayDetD6467ENV;
        public static string LayDetD6467VALUE;              //String
        public static string LayColD6467ENV;
        public static string LayColD6467VALUE;              //String
        public static string LayLT6467ENV;
        public static string LayLT6467VALUE;              //String
        public static string SysLT6467ENV;
        public static string SysLT6467VALUE;              //String
        public static string SysLT6467RENV;
        public static string SysLT6467RVALUE;              //String
        public static string SysCol6467ENV;
        public static string SysCol6467VALUE;              //String
        public static string SysLTW6467ENV;
        public static string SysLTW6467VALUE;              //String


        /// <summary>
        /// Suffix 6468: nine pairs in the shared order.
        /// </summary>
        public static string SysName6468ENV;
        public static string SysName6468VALUE;              //String
        public static string LayCol6468ENV;
        public static string LayCol6468VALUE;              //String
        public static string LayDetD6468ENV;
        public static string LayDetD6468VALUE;              //String
        public static string LayColD6468ENV;
        public static string LayColD6468VALUE;              //String
        public static string LayLT6468ENV;
        public static string LayLT6468VALUE;              //String
        public static string SysLT6468ENV;
        public static string SysLT6468VALUE;              //String
        public static string SysLT6468RENV;
        public static string SysLT6468RVALUE;              //String
        public static string SysCol6468ENV;
        public static string SysCol6468VALUE;              //String
        public static string SysLTW6468ENV;
        public static string SysLTW6468VALUE;              //String

        /// <summary>
        /// Suffix 6469: nine pairs, the last single-digit block of the 646 series.
        /// </summary>
        public static string SysName6469ENV;
        public static string SysName6469VALUE;              //String
        public static string LayCol6469ENV;
        public static string LayCol6469VALUE;              //String
        public static string LayDetD6469ENV;
        public static string LayDetD6469VALUE;              //String
        public static string LayColD6469ENV;
        public static string LayColD6469VALUE;              //String
        public static string LayLT6469ENV;
        public static string LayLT6469VALUE;              //String
        public static string SysLT6469ENV;
        public static string SysLT6469VALUE;              //String
        public static string SysLT6469RENV;
        public static string SysLT6469RVALUE;              //String
        public static string SysCol6469ENV;
        public static string SysCol6469VALUE;              //String
        public static string SysLTW6469ENV;
        public static string SysLTW6469VALUE;              //String


        /// <summary>
        /// Suffix 64610 is 646 followed by 10. Dropping the zero from a name like SysCol64610ENV
        /// leaves SysCol6461ENV, a valid field of another block. Nine pairs close the 646 series.
        /// </summary>
        public static string SysName64610ENV;
        public static string SysName64610VALUE;              //String
        public static string LayCol64610ENV;
        public static string LayCol64610VALUE;              //String
        public static string LayDetD64610ENV;
        public static string LayDetD64610VALUE;              //String
        public static string LayColD64610ENV;
        public static string LayColD64610VALUE;              //String
        public static string LayLT64610ENV;
        public static string LayLT64610VALUE;              //String
        public static string SysLT64610ENV;
        public static string SysLT64610VALUE;              //String
        public static string SysLT64610RENV;
        public static string SysLT64610RVALUE;              //String
        public static string SysCol64610ENV;
        public static string SysCol64610VALUE;              //String
        public static string SysLTW64610ENV;
        public static string SysLTW64610VALUE;              //String



        /// <summary>
        /// Suffix 681 base block: ten pairs with SysLTW6811 second. SYSTEM_681 and E_68100V share
        /// this base number and are declared near the top.
        /// </summary>
        public static string SysName681ENV;
        public static string SysName681VALUE;              //String
        /// <summary>
        /// Only declaration of SysLTW6811; the 6811 block below leaves it out.
        /// </summary>
        public static string SysLTW6811ENV;
        public static string SysLTW6811VALUE;              //String
        public static string LayDetD681ENV;
        public static string LayDetD681VALUE;              //String
        public static string LayColD681ENV;
        public static string LayColD681VALUE;              //String
        public static string LayCol681ENV;
        public static string LayCol681VALUE;              //String
        public static string LayLT681ENV;
        public static string LayLT681VALUE;              //String
        public static string SysLT681ENV;
        public static string SysLT681VALUE;              //String
        public static string SysLT681RENV;
        public static string SysLT681RVALUE;              //String
        public static string SysCol681ENV;
        public static string SysCol681VALUE;              //String
        public static string SysLTW681ENV;
        public static string SysLTW681VALUE;              //String


        /// <summary>
        /// Suffix 6811: eight pairs in base-block order, without SysLTW.
        /// </summary>
        public static string SysName6811ENV;
        public static string SysName6811VALUE;              //String
        public static string LayDetD6811ENV;
        public static string LayDetD6811VALUE;              //String
        public static string LayColD6811ENV;
        public static string LayColD6811VALUE;              //String
        public static string LayCol6811ENV;
        public static string LayCol6811VALUE;              //String
        public static string LayLT6811ENV;
        public static string LayLT6811VALUE;              //String
        public static string SysLT6811ENV;
        public static string SysLT6811VALUE;              //String
        public static string SysLT6811RENV;
        public static string SysLT6811RVALUE;              //String
        public static string SysCol6811ENV;
        public static string SysCol6811VALUE;              //String

        /// <summary>
        /// Suffix 6812: nine pairs, the first 681 block with its own SysLTW pair.
        /// </summary>
        public static string SysName6812ENV;
        public static string SysName6812VALUE;              //String
        public static string LayCol6812ENV;
        public static string LayCol6812VALUE;              //String
        public static string LayDetD6812ENV;
        public static string LayDetD6812VALUE;              //String
        public static string LayColD6812ENV;
        public static string LayColD6812VALUE;              //String
        public static string LayLT6812ENV;
        public static string LayLT6812VALUE;              //String
        public static string SysLT6812ENV;
        public static string SysLT6812VALUE;              //String
        public static string SysLT6812RENV;
        public static string SysLT6812RVALUE;              //String
        public static string SysCol6812ENV;
        public static string SysCol6812VALUE;              //String
        public static string SysLTW6812ENV;
        public static string SysLTW6812VALUE;              //String


        /// <summary>
        /// Suffix 6813: nine pairs in the 6812 order.
        /// </summary>
        public static string SysName6813ENV;
        public static string SysName6813VALUE;              //String
        public static string LayCol6813ENV;
        public static string LayCol6813VALUE;              //String
        public static string LayDetD6813ENV;
        public static string LayDetD6813VALUE;              //String
        public static string LayColD6813ENV;
        public static string LayColD6813VALUE;              //String
        public static string LayLT6813ENV;
        public static string LayLT6813VALUE;              //String
        public static string SysLT6813ENV;
        public static string SysLT6813VALUE;              //String
        public static string SysLT6813RENV;
        public static string SysLT6813RVALUE;              //String
        public static string SysCol6813ENV;
        public static string SysCol6813VALUE;              //String
        public static string SysLTW6813ENV;
        public static string SysLTW6813VALUE;              //String


        /// <summary>
        /// Suffix 6814: nine pairs, eighteen fields.
        /// </summary>
        public static string SysName6814ENV;
        public static string SysName6814VALUE;              //String
        public static string LayCol6814ENV;
        public static string LayCol6814VALUE;              //String
        public static string LayDetD6814ENV;
        public static string LayDetD6814VALUE;              //String
        public static string LayColD6814ENV;
        public static string LayColD6814VALUE;              //String
        public static string LayLT6814ENV;
        public static string LayLT6814VALUE;              //String
        public static string SysLT6814ENV;
        public static string SysLT6814VALUE;              //String
        public static string SysLT6814RENV;
        public static string SysLT6814RVALUE;              //String
        public static string SysCol6814ENV;
        public static string SysCol6814VALUE;              //String
        public static string SysLTW6814ENV;
        public static string SysLTW6814VALUE;              //String


        /// <summary>
        /// Suffix 6815: nine pairs in the shared order.
        /// </summary>
        public static string SysName6815ENV;
        public static string SysName6815VALUE;              //String
        public static string LayCol6815ENV;
        public static string LayCol6815VALUE;              //String
        public static string LayDetD6815ENV;
        public static string LayDetD6815VALUE;              //String
        public static string LayColD6815ENV;
        public static string LayColD6815VALUE;              //String
        public static string LayLT6815ENV;
        public static string LayLT6815VALUE;              //String
        public static string SysLT6815ENV;
        public static string SysLT6815VALUE;              //String
        public static string SysLT6815RENV;
        public static string SysLT6815RVALUE;              //String
        public static string SysCol6815ENV;
        public static string SysCol6815VALUE;              //String
        public static string SysLTW6815ENV;
        public static string SysLTW6815VALUE;              //String


        /// <summary>
        /// Suffix 6816: nine pairs, SysName6816 through SysLTW6816.
        /// </summary>
        public static string SysName6816ENV;
        public static string SysName6816VALUE;              //String
        public static string LayCol6816ENV;
        public static string LayCol6816VALUE;              //String
        public static string LayDetD6816ENV;
        public static string LayDetD6816VALUE;              //String
        public static string LayColD6816ENV;
        public static string LayColD6816VALUE;              //String
        public static string LayLT6816ENV;
        public static string LayLT6816VALUE;              //String
        public static string SysLT6816ENV;
        public static string SysLT6816VALUE;              //String
        public static string SysLT6816RENV;
        public static string SysLT6816RVALUE;              //String
        public static string SysCol6816ENV;
        public static string SysCol6816VALUE;              //String
        public static string SysLTW6816ENV;
        public static string SysLTW6816VALUE;              //String


        /// <summary>
        /// Suffix 6817: nine pairs in the 6812 order.
        /// </summary>
        public static string SysName6817ENV;
        public static string SysName6817VALUE;              //String
        public static string LayCol6817ENV;
        public static string LayCol6817VALUE;              //String
        public static string LayDetD6817ENV;
        public static string LayDetD6817VALUE;              //String
        public static string LayColD6817ENV;
        public static string LayColD6817VALUE;              //String
        public static string LayLT6817ENV;
        public static string LayLT6817VALUE;              //String
        public static string SysLT6817ENV;
        public static string SysLT6817VALUE;              //String
        public static string SysLT6817RENV;
        public static string SysLT6817RVALUE;              //String
        public static string SysCol6817ENV;
        public static string SysCol6817VALUE;              //String
        public static string SysLTW6817ENV;
        public static string SysLTW6817VALUE;              //String

        /// <summary>
        /// Suffix 6818: nine pairs in the shared order.
        /// </summary>
        public static string SysName6818ENV;
        public static string SysName6818VALUE;              //String
        public static string LayCol6818ENV;
        public static string LayCol6818VALUE;              //String
        public static string LayDetD6818ENV;
        public static string LayDetD6818VALUE;              //String
        public static string LayColD6818ENV;
        public static string LayColD6818VALUE;              //String
        public static string LayLT6818ENV;
        public static string LayLT6818VALUE;              //String
        public static string SysLT6818ENV;
        public static string SysLT6818VALUE;              //String
        public static string SysLT6818RENV;
        public static string SysLT6818RVALUE;              //String
        public static string SysCol6818ENV;
        public static string SysCol6818VALUE;              //String
        public static string SysLTW6818ENV;
        public static string SysLTW6818VALUE;              //String


        /// <summary>
        /// Suffix 6819: nine pairs, the last single-digit block of the 681 series.
        /// </summary>
        public static string SysName6819ENV;
        public static string SysName6819VALUE;              //String
        public static string LayCol6819ENV;
        public static string LayCol6819VALUE;              //String
        public static string LayDetD6819ENV;
        public static string LayDetD6819VALUE;              //String
        public static string LayColD6819ENV;
        public static string LayColD6819VALUE;              //String
        public static string LayLT6819ENV;
        public static string LayLT6819VALUE;              //String
        public static string SysLT6819ENV;
        public static string SysLT6819VALUE;              //String
        public static string SysLT6819RENV;
        public static string SysLT6819RVALUE;              //String
        public static string SysCol6819ENV;
        public static string SysCol6819VALUE;              //String
        public static string SysLTW6819ENV;
        public static string SysLTW6819VALUE;              //String


        /// <summary>
        /// Suffix 68110 is 681 followed by 10, one trailing 0 away from 6811. Nine pairs close the
        /// 681 series.
        /// </summary>
        public static string SysName68110ENV;
        public static string SysName68110VALUE;              //String
        public static string LayCol68110ENV;
        public static string LayCol68110VALUE;              //String
        public static string LayDetD68110ENV;
        public static string LayDetD68110VALUE;              //String
        public static string LayColD68110ENV;
        public static string LayColD68110VALUE;              //String
        public static string LayLT68110ENV;
        public static string LayLT68110VALUE;              //String
        public static string SysLT68110ENV;
        public static string SysLT68110VALUE;              //String
        public static string SysLT68110RENV;
        public static string SysLT68110RVALUE;              //String
        public static string SysCol68110ENV;
        public static string SysCol68110VALUE;              //String
        public static string SysLTW68110ENV;
        public static string SysLTW68110VALUE;              //String

        /// <summary>
        /// Suffix 682 base block, the last of the eleven per-suffix series: ten pairs with
        /// SysLTW6821 second. SYSTEM_682 and E_68200V share this base number.
        /// </summary>
        public static string SysName682ENV;
        public static string SysName682VALUE;              //String
        /// <summary>
        /// SysLTW6821 is declared only here; the 6821 block below omits SysLTW.
        /// </summary>
        public static string SysLTW6821ENV;
        public static string SysLTW6821VALUE;              //String
        public static string LayDetD682ENV;
        public static string LayDetD682VALUE;              //String
        public static string LayColD682ENV;
        public static string LayColD682VALUE;              //String
        public static string LayCol682ENV;
        public static string LayCol682VALUE;              //String
        public static string LayLT682ENV;
        public static string LayLT682VALUE;              //String
        public static string SysLT682ENV;
        public static string SysLT682VALUE;              //String
        public static string SysLT682RENV;
        public static string SysLT682RVALUE;              //String
        public static string SysCol682ENV;
        public static string SysCol682VALUE;              //String
        public static string SysLTW682ENV;
        public static string SysLTW682VALUE;              //String


        /// <summary>
        /// Suffix 6821: eight pairs in base-block order.
        /// </summary>
        public static string SysName6821ENV;
        public static string SysName6821VALUE;              //String
        public static string LayDetD6821ENV;
        public static string LayDetD6821VALUE;              //String
        public static string LayColD6821ENV;
        public static string LayColD6821VALUE;              //String
        public static string LayCol6821ENV;
        public static string LayCol6821VALUE;              //String
        public static string LayLT6821ENV;
        public static string LayLT6821VALUE;              //String
        public static string SysLT6821ENV;
        public static string SysLT6821VALUE;              //String
        public static string SysLT6821RENV;
        public static string SysLT6821RVALUE;              //String
        public static string SysCol6821ENV;
        public static string SysCol6821VALUE;              //String

        /// <summary>
        /// Suffix 6822: nine pairs, LayCol second, SysLTW6822 last.
        /// </summary>
        public static string SysName6822ENV;
        public static string SysName6822VALUE;              //String
        public static string LayCol6822ENV;
        public static string LayCol6822VALUE;              //String
        public static string LayDetD6822ENV;
        public static string LayDetD6822VALUE;              //String
        public static string LayColD6822ENV;
        public static string LayColD6822VALUE;              //String
        public static string LayLT6822ENV;
        public static string LayLT6822VALUE;              //String
        public static string SysLT6822ENV;
        public static string SysLT6822VALUE;              //String
        public static string SysLT6822RENV;
        public static string SysLT6822RVALUE;              //String
        public static string SysCol6822ENV;
        public static string SysCol6822VALUE;              //String
        public static string SysLTW6822ENV;
        public static string SysLTW6822VALUE;              //String


        /// <summary>
        /// Suffix 6823: nine pairs in the 6822 order.
        /// </summary>
        public static string SysName6823ENV;
        public static string SysName6823VALUE;              //String
        public static string LayCol6823ENV;
        public static string LayCol6823VALUE;              //String
        public static string LayDetD6823ENV;
        public static string LayDetD6823VALUE;              //String
        public static string LayColD6823ENV;
        public static string LayColD6823VALUE;              //String
        public static string LayLT6823ENV;
        public static string LayLT6823VALUE;              //String
        public static string SysLT6823ENV;
        public static string SysLT6823VALUE;              //String
        public static string SysLT6823RENV;
        public static string SysLT6823RVALUE;              //String
        public static string SysCol6823ENV;
        public static string SysCol6823VALUE;              //String
        public static string SysLTW6823ENV;
        public static string SysLTW6823VALUE;              //String


        /// <summary>
        /// Suffix 6824: nine pairs, eighteen fields.
        /// </summary>
        public static string SysName6824ENV;
        public static string SysName6824VALUE;              //String
        public static string LayCol6824ENV;
        public static string LayCol6824VALUE;              //String
        public static string LayDetD6824ENV;
        public static string LayDetD6824VALUE;              //String
        public static string LayColD6824ENV;
        public static string LayColD6824VALUE;              //String
        public static string LayLT6824ENV;
        public static string LayLT6824VALUE;              //String
        public static string SysLT6824ENV;
        public static string SysLT6824VALUE;              //String
        public static string SysLT6824RENV;
        public static string SysLT6824RVALUE;              //String
        public static string SysCol6824ENV;
        public static string SysCol6824VALUE;              //String
        public static string SysLTW6824ENV;
        public static string SysLTW6824VALUE;              //String


        /// <summary>
        /// Suffix 6825: nine pairs in the shared order.
        /// </summary>
        public static string SysName6825ENV;
        public static string SysName6825VALUE;              //String
        public static string LayCol6825ENV;
        public static string LayCol6825VALUE;              //String
        public static string LayDetD6825ENV;
        public static string LayDetD6825VALUE;              //String
        public static string LayColD6825ENV;
        public static string LayColD6825VALUE;              //String
        public static string LayLT6825ENV;
        public static string LayLT6825VALUE;              //String
        public static string SysLT6825ENV;
        public static string SysLT6825VALUE;              //String
        public static string SysLT6825RENV;
        public static string SysLT6825RVALUE;              //String
        public static string SysCol6825ENV;
        public static string SysCol6825VALUE;              //String
        public static string SysLTW6825ENV;
        public static string SysLTW6825VALUE;              //String


        /// <summary>
        /// Suffix 6826: nine pairs, SysName6826 through SysLTW6826.
        /// </summary>
        public static string SysName6826ENV;
        public static string SysName6826VALUE;              //String
        public static string LayCol6826ENV;
        public static string LayCol6826VALUE;              //String
        public static string LayDetD6826ENV;
        public static string LayDetD6826VALUE;              //String
        public static string LayColD6826ENV;
        public static string LayColD6826VALUE;              //String
        public static string LayLT6826ENV;
        public static string LayLT6826VALUE;              //String
        public static string SysLT6826ENV;
        public static string SysLT6826VALUE;              //String
        public static string SysLT6826RENV;
        public static string SysLT6826RVALUE;              //String
        public static string SysCol6826ENV;
        public static string SysCol6826VALUE;              //String
        public static string SysLTW6826ENV;
        public static string SysLTW6826VALUE;              //String

        /// <summary>
        /// Suffix 6827: nine pairs in the 6822 order.
        /// </summary>
        public static string SysName6827ENV;
        public static string SysName6827VALUE;              //String
        public static string LayCol6827ENV;
        public static string LayCol6827VALUE;              //String
        public static string LayDetD6827ENV;
        public static string LayDetD6827VALUE;              //String
        public static string LayColD6827ENV;
        public static string LayColD6827VALUE;              //String
        public static string LayLT6827ENV;
        public static string LayLT6827VALUE;              //String
        public static string SysLT6827ENV;
        public static string SysLT6827VALUE;              //String
        public static string SysLT6827RENV;
        public static string SysLT6827RVALUE;              //String
        public static string SysCol6827ENV;
        public static string SysCol6827VALUE;              //String
        public static string SysLTW6827ENV;
        public static string SysLTW6827VALUE;              //String


        /// <summary>
        /// Suffix 6828: nine pairs in the shared order.
        /// </summary>
        public static string SysName6828ENV;
        public static string SysName6828VALUE;              //String
        public static string LayCol6828ENV;
        public static string LayCol6828VALUE;              //String
        public static string LayDetD6828ENV;
        public static string LayDetD6828VALUE;              //String
        public static string LayColD6828ENV;
        public static string LayColD6828VALUE;              //String
        public static string LayLT6828ENV;
        public static string LayLT6828VALUE;              //String
        public static string SysLT6828ENV;
        public static string SysLT6828VALUE;              //String
        public static string SysLT6828RENV;
        public static string SysLT6828RVALUE;              //String
        public static string SysCol6828ENV;
        public static string SysCol6828VALUE;              //String
        public static string SysLTW6828ENV;
        public static string SysLTW6828VALUE;              //String


        /// <summary>
        /// Suffix 6829: nine pairs, the last single-digit block.
        /// </summary>
        public static string SysName6829ENV;
        public static string SysName6829VALUE;              //String
        public static string LayCol6829ENV;
        public static string LayCol6829VALUE;              //String
        public static string LayDetD6829ENV;
        public static string LayDetD6829VALUE;              //String
        public static string LayColD6829ENV;
        public static string LayColD6829VALUE;              //String
        public static string LayLT6829ENV;
        public static string LayLT6829VALUE;              //String
        public static string SysLT6829ENV;
        public static string SysLT6829VALUE;              //String
        public static string SysLT6829RENV;
        public static string SysLT6829RVALUE;              //String
        public static string SysCol6829ENV;
        public static string SysCol6829VALUE;              //String
        public static string SysLTW6829ENV;
        public static string SysLTW6829VALUE;              //String

        /// <summary>
        /// Suffix 68210 is 682 followed by 10, differing from 6821 only by the final zero. These
        /// nine pairs end the last series, bringing it to 10 + 8 + 9 × 9 = 99 pairs like each of
        /// the others.
        /// </summary>
        public static string SysName68210ENV;
        public static string SysName68210VALUE;              //String
        public static string LayCol68210ENV;
        public static string LayCol68210VALUE;              //String
        public static string LayDetD68210ENV;
        public static string LayDetD68210VALUE;              //String
        public static string LayColD68210ENV;
        public static string LayColD68210VALUE;              //String
        public static string LayLT68210ENV;
        public static string LayLT68210VALUE;              //String
        public static string SysLT68210ENV;
        public static string SysLT68210VALUE;              //String
        public static string SysLT68210RENV;
        public static string SysLT68210RVALUE;              //String
        public static string SysCol68210ENV;
        public static string SysCol68210VALUE;              //String
        public static string SysLTW68210ENV;
        public static string SysLTW68210VALUE;              //String


        /// <summary>
        /// Five ladder pairs: EL_LADDER_WIDTH with its R_ and F_ prefixed variants, then
        /// EL_LADDER_SCALE with an R_ variant. The prefix letter is part of each stem, so
        /// R_EL_LADDER_WIDTHENV and EL_LADDER_WIDTHENV are separate fields.
        /// </summary>
        public static string EL_LADDER_WIDTHENV;
        public static string EL_LADDER_WIDTHVALUE;              //String
        public static string R_EL_LADDER_WIDTHENV;
        public static string R_EL_LADDER_WIDTHVALUE;              //String
        public static string F_EL_LADDER_WIDTHENV;
        public static string F_EL_LADDER_WIDTHVALUE;              //String	
        /// <summary>
        /// Only two SCALE pairs exist, EL_LADDER_SCALE and R_EL_LADDER_SCALE, against three WIDTH
        /// pairs above.
        /// </summary>
        public static string EL_LADDER_SCALEENV;
        public static string EL_LADDER_SCALEVALUE;              //String
        public static string R_EL_LADDER_SCALEENV;
        public static string R_EL_LADDER_SCALEVALUE;              //String

        /// <summary>
        /// Three more ENV/VALUE string pairs, each independent of the ladder pairs above.
        /// </summary>
        public static string Radiator_langdbreddENV;
        public static string Radiator_langdbreddVALUE;              //String
        public static string Steg_breddENV;
        public static string Steg_breddVALUE;              //String
        public static string Steg_pline_breddENV;
        public static string Steg_pline_breddVALUE;              //String


        /// <summary>
        /// Three EL_ pairs for tab controls and a restore button. Like everything here, they are
        /// plain strings that this class neither fills nor reads.
        /// </summary>
        public static string EL_MainTabControlENV;
        public static string EL_MainTabControlVALUE;              //String
        public static string EL_SubTabControlENV;
        public static string EL_SubTabControlVALUE;              //String
        public static string EL_ButtonToRestoreENV;
        public static string EL_ButtonToRestoreVALUE;              //String

        /// <summary>
        /// CADdirektEL pair, a single ENV/VALUE couple.
        /// </summary>
        public static string CADdirektELENV;
        public static string CADdirektELVALUE;              //String

        //로그
        public static string HOME_DIR;
        /// <summary>
        /// Logging settings. LOG_DIR and the three LOG_FILE_ names are strings, the two LOG_MAX_
        /// limits are ints, and the five LOG_NEED_ switches are bools, so until assigned they read
        /// null, 0 and false respectively.
        /// </summary>
        public static string LOG_DIR;
        public static string LOG_FILE_SQL;
        public static string LOG_FILE_TRACE;
        public static string LOG_FILE_ERROR;
        /// <summary>
        /// As ints, these two limits can hold at most 2,147,483,647, and both start at 0 until
        /// assigned.
        /// </summary>
        public static int LOG_MAX_FILE_SIZE;
        public static int LOG_MAX_FILES;
        /// <summary>
        /// Five independent bool switches. Each one never assigned reads false, so anything gated
        /// on it stays inactive until it is set.
        /// </summary>
        public static bool LOG_NEED_DEBUG;
        public static bool LOG_NEED_TRACE;
        public static bool LOG_NEED_ERROR;
        public static bool LOG_NEED_SQL;
        public static bool LOG_NEED_CONSOLE;

        //메일
        public static string SMTP_SERVER_ADDRESS;
        /// <summary>
        /// ADMIN_MAIL_ADDRESS and SMTP_SERVER_ADDRESS just above are plain strings; this class does
        /// no format checking on either.
        /// </summary>
        public static string ADMIN_MAIL_ADDRESS;

        //지원
        public static string HOST_ADDRESS;
        /// <summary>
        /// CONTACT_NO is held as a string, so leading zeros and separators are kept exactly as
        /// written rather than being lost to numeric conversion.
        /// </summary>
        public static string CONTACT_NO;

        #region public static ... 프로퍼티

        /// <summary>
        /// The single shared bag behind Get, GetInt and Clear. It stays null until Load runs, and
        /// each Load call replaces it, so values from an earlier file stop being reachable through
        /// Get once a later Load has run.
        /// </summary>
        private static PropertyBag prop;

        /// <summary>
        /// 프로퍼티 파일을 로드한다.
        /// </summary>
        /// <param name="sFilePath"></param>
        public static void Load(string sFilePath) {
            // A fresh bag per call means a second Load does not merge with the first; Get
            // afterwards sees only the new bag. The old bag is dropped, not cleared, and because
            // this assignment runs before the bag's own Load, prop already points at the new bag
            // even if the next line throws.
            prop = new PropertyBag();
            // The Properties object passed here has no instance fields, since every field of this
            // class is static; whatever the bag does through that object can only reach the shared
            // static state. The file path is passed through unchanged, with no null or existence
            // check in this class.
            prop.Load(new Properties(), sFilePath);
        }
        /// <summary>
        /// Forwards the key unchanged to the current bag; what comes back for an unknown key
        /// depends on PropertyBag. If called before Load, prop is null and this throws
        /// NullReferenceException.
        /// </summary>
        public static string Get(string sKey) {
            return prop.Get(sKey);
        }

        /// <summary>
        /// int값을 가져옴
        /// </summary>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public static int GetInt(string sKey) {
            // Leaves the text-to-int conversion to the bag, so missing keys and unparsable text
            // surface however PropertyBag.GetInt handles them. It throws NullReferenceException
            // before Load, just like Get.
            return prop.GetInt(sKey);
        }

        /// <summary>
        /// Forwards to the bag and leaves prop pointing at that same bag, so later Get calls still
        /// reach it instead of throwing as they would before Load. This method assigns none of the
        /// static fields declared above.
        /// </summary>
        public static void Clear() {
            prop.Clear();
        }

        #endregion
    }
}
