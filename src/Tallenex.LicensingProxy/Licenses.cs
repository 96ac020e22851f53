/*
 * Gives the rest of the program one parameterless static method per licensed feature, each of
 * which checks that feature by making a single call to ExecutionServices.ExecuteMethod. Every
 * method follows the same shape: it builds an empty argument array and passes it on, together with
 * two string literals and three nulls. The methods differ only in the first string literal; the
 * second literal is the same in every method. The class holds no fields, so the methods share no
 * state here and can be called in any order and any number of times. A check reports its outcome
 * to the caller only through whatever ExecuteMethod does or throws, since nothing is returned.
 */
using System;
using System.Runtime.CompilerServices;
using Slps.Engine.Execution.Internal;

namespace Tallenex.LicensingProxy {

    #pragma warning disable 168

    /// <summary>
    /// Static and internal, so the checks are reachable only from inside this assembly and never
    /// need an instance; a feature's code runs its check by calling the matching method before
    /// doing its work.
    /// </summary>
    internal static class Licenses {

        /// <summary>
        /// NoInlining keeps each check as its own method with its own stack frame, so the JIT
        /// cannot fold the body into the caller even though the body is small enough to be inlined.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicense() {
            // A new empty array is allocated on every call rather than shared, so nothing
            // ExecuteMethod might do with it can carry over into a later check; it is empty
            // because these checks take no parameters to forward.
            Object[] args = new Object[]{};
            // Of the six arguments, only the first string literal changes between methods. The
            // second literal, the empty array and the three nulls are the same in every check, so
            // adding a check means copying this call with a new first literal and keeping the
            // attribute above the method.
            ExecutionServices.ExecuteMethod(null, "E0E6225D43A2481DA8CCF583F14EF771", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncMetalExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "BB50A31D12464E1390BD9E20DD777971", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "D4B7002511534DB4811BE31B59944B0E", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// Nothing in this class ties this check to CheckForCutOpeningFreeLicense further down; the
        /// two pass different first literals and run independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "1D31681312774AA2A0308D37769DBD5A", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "FA602C949D7843268DC2370C3B91B8EC", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "46C6610848364B6D9020ECBC59A9BF32", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "33703F42A04F4909AC8965CFF6461184", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "282CD790B3BE40099AF1E3BA9AB63C72", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "146A01099FA84CA1BF32F38342BB0ADD", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// This plain check and the four SmartBrowser variants further down are five separate
        /// calls, each with its own first literal; there is no fallback from one variant to another
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "7F3F38B9DF44463A921487D2B85C35D4", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
       
       
        /// <summary>
        /// Same pattern again. Only the first literal and the method name distinguish this check
        /// from the others, so renaming the method leaves the behaviour unchanged as long as the
        /// literal stays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "E991FC9E74F146449CAF562AFCA167E3", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "29392F85A1C441918554A6513D494051", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "6CDCEFFDA8A74E6D8308EBDA288759D4", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "85D0433C26624E2198BAB4434F30C0E7", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "052B7D5754704223911C24D3490927AE", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "B3204503DB9A4D3DB7A31EE4FFF278E7", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "97C2BC60FC63465184AAA1A3D36B9A58", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "34BD220843604F6782FB4B384B574873", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "00D0745AD6AF483A921FFA079F4F2E52", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// The floor checks here and the floor variants further down all use independent literals;
        /// calling one never runs another.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "A75C9C63F37347D19D268B6706A4CD60", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "7260D1A088B8415E8DB9479DF6E96182", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "EFAAE9C698FB46F9B292DC9E676DA4A7", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// Independent of the roof variants further down, each of which passes its own first
        /// literal to ExecuteMethod.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "E8FB2DD10C10487F901399265DA4C472", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "3ABF2BFD4390426588687A40D46E5451", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "42BE2EB4453A468FB37E35BEAB1B6210", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "AEC59A6890574DC6AACE5CA8183273BC", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "963E61AAC84142F794E63FC462111F5C", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "D056208758A84B0C9311004893573F59", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "88E924EA785B42B48E5F50417758D107", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "A231305339394C1CB98DCC13C73D3140", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "8C58FA11622F40E48DED8EA85B650D2C", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "4CAC2B76E1C143399DC9151BCDBACE26", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "DCC5637F4E7D4417B5F4374159D1439D", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "815FD077342343C0A9837306AC2224A0", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "B6D2E9FC7EEA485E9EC7EBD631FC71CA", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "41622FE4807348FEB841DC1E07A91EBD", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "BA4D68D7C4C24C30984A03C8FE815E77", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "1FB1DBCD803A4EC08EF9335AB42B140F", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "7B521FFB3EED46F28F32770D414EB09C", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "53B2B8489F254A2BA76551719EB05D52", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// A distinct check from CheckForHundeggerBvxExporterLicense near the top, even though the
        /// names overlap; each passes its own first literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "220197853DF240588F6FC3AC9911BC25", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "17DDF6CDB5B24642B246E1B3EC879CAF", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// The exporter checks from here on use the same call shape as the feature checks above, so
        /// ExecuteMethod receives nothing that separates an exporter check from any other check
        /// except the first literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "446AFFFA0CBE4D2CACDC4F6905631EA9", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "6C7ED41C0F634E4EA3E08878E5345C2B", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
      
        /// <summary>
        /// Independent of the two similarly named checks just above; all three run their own
        /// ExecuteMethod call and none calls another.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "7B2EB307AB9A4E8D97BBCB3213C13499", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "3579784FE9184B23872E142D3854F6FE", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "3CC127B4A39E4EB285A2CB6AC019B8C7", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "811E974196004CBA93158DC8BAB0C2D6", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// The next check passes a different first literal, so the two checks behave as separate
        /// features even though their names share a prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "23066359B22F49E39A902FF53542C2D6", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "CF0387CF841543E49CBF9E44187F66CB", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "3A22A6089D184BAF8CAD7A3342C58821", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "35DADC4425504F92A571E4B05BD5C48E", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "01B262AE5F664C84BA617AFBCBF5AB86", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "45364111265D4C2BA10FA85FA38A2C7C", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// Pairs by name with CheckForCutOpeningProLicense near the top, but this class does not
        /// relate them; callers choose which check to run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "063C049137824485A0364336A4E6354B", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// The four floor variants that start here each make one ExecuteMethod call with their own
        /// literal, and none of them calls CheckForFloorLicense.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "8FEEC9FFF9B24EBEB66639FE088C2A2B", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "8B584E720A394C51B810981AB81A345A", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "1DB654EFA4774951AB8EFDCDA71E4A4C", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "AE37BDD2F8374EEA965207192A5FECEB", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// The three roof variants that start here are independent of CheckForRoofLicense and of
        /// one another.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "77D1F42F92B740B386A6493DC74EE7AE", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "CA8F1684B52148558C6371E77E90AB4B", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "3D2896AA54EE4B4B808667F0D7A37BC2", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// Starts the four SmartBrowser variants, each a separate call with its own literal;
        /// combining them, for example accepting any one of them, is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "A200C0DC4701480BAC3477DA3F467382", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "CE6C2FE730294A9E848A26B3F586F2CD", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "5727798471264ACC9DCBF559CE047FAF", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "4924F0DA16584488AA8558140ACF1276", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "BB1CA01AC2A144FD9257B6BCBB59516F", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// Independent of CheckForSmartHangersLicense above; the two pass different first literals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "B3FF9FB6B784432DBDE1695939CEF0C6", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// Independent of CheckForSmartViewsLicense above, though the names overlap; each has its
        /// own literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "6ED84C0F09D24BFFB3EE688429B6D9F4", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// The wall variants from here to CheckForWallMVentilatedLicense each make a single
        /// independent call, and none of them calls CheckForWallLicense.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "15C27F11DBF14197908D5370BC87DBEF", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "FD601AFBCD1845E5A5874263EF2D6119", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "CEBCBB0AFEE541939AAF95290B90C363", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "5794F721318A45FB885083A2D4FD95A0", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "42D82DFA2AEA4EA480B41358C25C91BB", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "DCC8DAFF51254A718A79BF9159B6A1C2", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "949BE0A262074E7CA37A3B83B4547852", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "2ED56278823149C8A90AB047234202F7", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// The three truss checks that start here share nothing but the call shape; each passes its
        /// own first literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "F2ADA351C2F54F23A472A1CF1A48CFAD", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "E3E7739F8A5243CAB981311E54772950", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "45DE41CB6066479EBAADF2EB57E0D4B6", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// This check and CheckForRafterMLicense below make separate calls, and a caller needing
        /// either one must call it directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "9FFDD9158DDA4B26B6B84E238A953356", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "46EB620666B44DCCBFB0BDE0A98413BE", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// The remaining checks to the end of the class follow the same single-call pattern with no
        /// added logic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "029E9038B77E4C2BBD9FEE4AA99570DC", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "6BE9CBFFAAA14322BE5BD2014FE5104E", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "BEAD00F16C6E4B9EAE339D750C844B28", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
        
        /// <summary>
        /// The last check in the class. A new check can be added after it with no change to
        /// existing callers, since no method here lists or enumerates the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicense() {
            Object[] args = new Object[]{};
            ExecutionServices.ExecuteMethod(null, "D14B3B7FE5504DBAAA4743D18B3C4A2F", "9950F512E6547697FEC23D6BECBA0B00", args, null, null);
        }
    }

    #pragma warning restore 168
}
