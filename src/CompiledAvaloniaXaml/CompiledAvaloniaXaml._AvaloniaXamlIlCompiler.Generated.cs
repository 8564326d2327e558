/*
 * Fills a caller-supplied Avalonia ResourceDictionary with the theme resources declared in the
 * OcctResources.axaml resource file. ayk wraps the dictionary in a XAML runtime context and pushes
 * it as the current parent. It then adds 90 Color values directly and 87 further keys as deferred
 * factories, and finally pops the parent and completes the context's name scope. Deferred wraps
 * each closure's Build method with Avalonia's runtime helper, so those objects are built only when
 * their key is resolved, using the context captured here. Every Add and AddDeferred call sits
 * between PushParent and PopParent, which keeps the dictionary on the parent stack while the
 * deferred entries capture the context.
 */
namespace CompiledAvaloniaXaml
{
    public partial class dv
    {
        /// <summary>
        /// Populates rootDispatcher in place and returns nothing. The dictionary is both the root
        /// and the only target of every Add, so the caller's instance ends up holding all keys.
        /// ResourceDictionary.Add rejects a key that is already present, so running this twice on
        /// the same dictionary, or on one that already has any of these keys, fails at the first
        /// clashing Add instead of overwriting it.
        /// </summary>
        public static void ayk(global::System.IServiceProvider prov, global::Avalonia.Controls.ResourceDictionary rootDispatcher)
        {
            // The context is typed on ResourceDictionary and carries prov as its outer service
            // provider. The avares URI names the source resource file and serves as the base URI
            // for relative references resolved through this context.
            XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(prov, new object[] { 
            gc.Singleton, 
        }, "avares://OcctCoreGui/Theme/OcctResources.axaml");
            // Root and intermediate root are both the passed dictionary, so no new root object is
            // created. Services that ask the context for the root receive the caller's instance.
            context.RootObject = rootDispatcher;
            context.IntermediateRoot = rootDispatcher;
            // s2 is only a second reference to the same dictionary, because ResourceDictionary is
            // a reference type; every Add below changes the caller's object.
            global::Avalonia.Controls.ResourceDictionary s2 = rootDispatcher;
            // Pushes the dictionary onto the context's parent stack so that anything consulting
            // the parent stack, including the context captured by each Deferred call below, sees
            // it as the enclosing object. This must stay balanced by the PopParent call after the
            // last entry.
            context.PushParent(s2);
            // Color.FromUInt32 reads its argument as 0xAARRGGBB, with alpha in the top byte. Each
            // Color key stores its own struct value at this moment. Two keys that share a literal
            // are therefore independent: editing one literal does not change the other key.
            s2.Add(
              @"MaterialPrimaryLightColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294927961)
            );
            // 4294967295 is 0xFFFFFFFF, which is opaque white (alpha, red, green and blue all
            // 255). Every foreground key in this method that ends in FgColor or ForegroundColor
            // uses this same literal.
            s2.Add(
              @"MaterialPrimaryLightForegroundColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"MaterialPrimaryMidColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4291700014)
            );
            s2.Add(
              @"MaterialPrimaryMidForegroundColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"MaterialPrimaryDarkColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4288282631)
            );
            s2.Add(
              @"MaterialPrimaryDarkForegroundColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"MaterialSecondaryLightColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4278221567)
            );
            s2.Add(
              @"MaterialSecondaryLightForegroundColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"MaterialSecondaryMidColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4278238975)
            );
            s2.Add(
              @"MaterialSecondaryMidForegroundColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"MaterialSecondaryDarkColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4279713385)
            );
            s2.Add(
              @"MaterialSecondaryDarkForegroundColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            // PrimaryColor and TitleBgColor repeat MaterialPrimaryMidColor's literal 4291700014,
            // and PrimaryDarkColor repeats MaterialPrimaryDarkColor's 4288282631. A theme change
            // to the primary palette has to edit each of these keys separately.
            s2.Add(
              @"PrimaryColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4291700014)
            );
            s2.Add(
              @"PrimaryFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"PrimaryDarkColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4288282631)
            );
            // 4278190080 is 0xFF000000: alpha 255 with all color channels 0, which is opaque
            // black.
            s2.Add(
              @"SplashBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4278190080)
            );
            s2.Add(
              @"SplashFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"TitleBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4291700014)
            );
            s2.Add(
              @"TitleFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            // The four depth backgrounds get darker from 1 to 4. TableGroupBgColor,
            // TableRowEvenBgColor and TableRowOddBgColor further down repeat the Depth2, Depth3
            // and Depth4 literals exactly.
            s2.Add(
              @"Depth1BgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4281348149)
            );
            s2.Add(
              @"Depth2BgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4280624425)
            );
            s2.Add(
              @"Depth3BgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4279900701)
            );
            s2.Add(
              @"Depth4BgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4279637529)
            );
            s2.Add(
              @"Depth1FgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"Depth2FgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"Depth3FgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"Depth4FgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"OcctSeparatorColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4282137659)
            );
            s2.Add(
              @"OcctDarkSeparatorColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4279835168)
            );
            s2.Add(
              @"TableGroupBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4280624425)
            );
            s2.Add(
              @"TableGroupFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"TableRowEvenBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4279900701)
            );
            s2.Add(
              @"TableRowEvenFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"TableRowOddBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4279637529)
            );
            s2.Add(
              @"TableRowOddFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"GridLinesColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4285822068)
            );
            // TemperatureGraphLineColor uses the same literal as MaterialSecondaryMidColor and
            // HintColor (4278238975, which is 0xFF00BEFF). VoltageGraphLineColor repeats
            // MaterialSecondaryLightColor's 4278221567. Every graph line color here is opaque,
            // with top byte 0xFF.
            s2.Add(
              @"TemperatureGraphLineColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4278238975)
            );
            s2.Add(
              @"VoltageGraphLineColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4278221567)
            );
            s2.Add(
              @"PowerGraphLineColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4278930431)
            );
            s2.Add(
              @"CurrentGraphLineColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4282658781)
            );
            s2.Add(
              @"FanGraphLineColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4284743896)
            );
            s2.Add(
              @"FrequencyGraphLineColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4292691876)
            );
            s2.Add(
              @"UsageGraphLineColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4292686195)
            );
            s2.Add(
              @"OtherGraphLineColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4292030255)
            );
            // Each fill color keeps the matching line color's RGB and lowers only the alpha byte
            // to 0x4F (79 of 255, about 31 percent). Worked example: 4278238975 − 0xFF000000 =
            // 48895 (0x00BEFF), and 0x4F000000 + 48895 = 1325448959. The same arithmetic holds for
            // all eight series, so changing one series' hue means changing its line, fill and
            // title background literals together.
            s2.Add(
              @"TemperatureGraphFillColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(1325448959)
            );
            s2.Add(
              @"VoltageGraphFillColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(1325431551)
            );
            s2.Add(
              @"PowerGraphFillColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(1326140415)
            );
            s2.Add(
              @"CurrentGraphFillColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(1329868765)
            );
            s2.Add(
              @"FanGraphFillColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(1331953880)
            );
            s2.Add(
              @"FrequencyGraphFillColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(1339901860)
            );
            s2.Add(
              @"UsageGraphFillColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(1339896179)
            );
            s2.Add(
              @"OtherGraphFillColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(1339240239)
            );
            // Each title background uses the series' line RGB with alpha 0x95 (149 of 255). Worked
            // example: 0x95000000 = 2499805184, and 2499805184 + 48895 = 2499854079, the
            // temperature value. This makes title backgrounds more opaque than the fills (0x4F)
            // and less opaque than the lines (0xFF).
            s2.Add(
              @"TemperatureGraphTitleBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(2499854079)
            );
            s2.Add(
              @"VoltageGraphTitleBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(2499836671)
            );
            s2.Add(
              @"PowerGraphTitleBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(2500545535)
            );
            s2.Add(
              @"CurrentGraphTitleBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(2504273885)
            );
            s2.Add(
              @"FanGraphTitleBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(2506359000)
            );
            s2.Add(
              @"FrequencyGraphTitleBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(2514306980)
            );
            s2.Add(
              @"UsageGraphTitleBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(2514301299)
            );
            s2.Add(
              @"OtherGraphTitleBgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(2513645359)
            );
            // Every graph title foreground is the opaque white literal 4294967295, so only the
            // background literals distinguish the series in the title.
            s2.Add(
              @"TemperatureGraphTitleFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"VoltageGraphTitleFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"PowerGraphTitleFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"CurrentGraphTitleFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"FanGraphTitleFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"FrequencyGraphTitleFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"UsageGraphTitleFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"OtherGraphTitleFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"DropDownLikeFlyoutBackgroundColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4282532418)
            );
            s2.Add(
              @"HintColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4278238975)
            );
            // OkColor, StartOkColor and BenchmarkBarSameHardwareEndColor all share 4283414074.
            s2.Add(
              @"OkColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4283414074)
            );
            s2.Add(
              @"OkLightColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4278255360)
            );
            s2.Add(
              @"StartOkColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4283414074)
            );
            s2.Add(
              @"StartOkTextColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            s2.Add(
              @"WarningColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4290887996)
            );
            // 4294967040 is 0xFFFFFF00: opaque, with full red and green and no blue. OkLightColor
            // above, 4278255360, is 0xFF00FF00: opaque, with green only.
            s2.Add(
              @"WarningLightColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967040)
            );
            s2.Add(
              @"ErrorColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294901803)
            );
            // ErrorLightColor repeats MaterialPrimaryLightColor's literal 4294927961.
            s2.Add(
              @"ErrorLightColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294927961)
            );
            // Each start value here is below 0x01000000, so its alpha byte is 0 and the color is
            // fully transparent. For the Own and SameHardware pairs, the start shares its RGB with
            // the end color: 48895 is 0x0000BEFF against 4278238975 (0xFF00BEFF), and 5223994 is
            // 0x004FB63A against 4283414074 (0xFF4FB63A). The plain pair does not share RGB:
            // 12000284 is 0x00B71C1C, while 4293874512 is 0xFFEF5350.
            s2.Add(
              @"BenchmarkBarStartColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(12000284)
            );
            s2.Add(
              @"BenchmarkBarSameHardwareStartColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(5223994)
            );
            s2.Add(
              @"BenchmarkBarOwnStartColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(48895)
            );
            s2.Add(
              @"BenchmarkBarEndColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4293874512)
            );
            s2.Add(
              @"BenchmarkBarSameHardwareEndColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4283414074)
            );
            s2.Add(
              @"BenchmarkBarOwnEndColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4278238975)
            );
            // The three border colors repeat the three end colors' literals exactly.
            s2.Add(
              @"BenchmarkBarBorderColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4293874512)
            );
            s2.Add(
              @"BenchmarkBarSameHardwareBorderColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4283414074)
            );
            s2.Add(
              @"BenchmarkBarOwnBorderColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4278238975)
            );
            s2.Add(
              @"BenchmarkBarFgColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(4294967295)
            );
            // 134217727 is 0x07FFFFFF, white at alpha 7 of 255. SelectedColor below, 285212671, is
            // 0x10FFFFFF, white at alpha 16. Both are mostly transparent, and the selected value
            // is about twice as opaque as the hover value.
            s2.Add(
              @"HoverColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(134217727)
            );
            s2.Add(
              @"SelectedColor"
              ,
              global::Avalonia.Media.Color.FromUInt32(285212671)
            );
            // From here on, entries are stored as factories rather than values. The dictionary
            // keeps the delegate returned by Deferred and runs the closure's Build only when the
            // key is resolved. Any failure inside a builder therefore surfaces at lookup time, not
            // during ayk.
            s2.AddDeferred(
              @"OcctLogo",
              Deferred(XamlClosure_581.Build, context)
            );
            s2.AddDeferred(
              @"CollabLogo",
              Deferred(XamlClosure_582.Build, context)
            );
            s2.AddDeferred(
              @"SplashImage",
              Deferred(XamlClosure_583.Build, context)
            );
            s2.AddDeferred(
              @"StampBackgroundBrush",
              Deferred(XamlClosure_584.Build, context)
            );
            s2.AddDeferred(
              @"SplashLogoBrush",
              Deferred(XamlClosure_585.Build, context)
            );
            // The remaining brush keys are added after every Color key. By the time this method
            // returns, and so before any deferred builder can have been triggered by a lookup
            // after it, all 90 Color keys are present in the dictionary.
            s2.AddDeferred(
              @"MaterialPrimaryLightBrush",
              Deferred(XamlClosure_586.Build, context)
            );
            s2.AddDeferred(
              @"MaterialPrimaryLightForegroundBrush",
              Deferred(XamlClosure_588.Build, context)
            );
            s2.AddDeferred(
              @"MaterialPrimaryMidBrush",
              Deferred(XamlClosure_590.Build, context)
            );
            s2.AddDeferred(
              @"MaterialPrimaryMidForegroundBrush",
              Deferred(XamlClosure_592.Build, context)
            );
            s2.AddDeferred(
              @"MaterialPrimaryDarkBrush",
              Deferred(XamlClosure_594.Build, context)
            );
            s2.AddDeferred(
              @"MaterialPrimaryDarkForegroundBrush",
              Deferred(XamlClosure_596.Build, context)
            );
            s2.AddDeferred(
              @"MaterialSecondaryLightBrush",
              Deferred(XamlClosure_598.Build, context)
            );
            s2.AddDeferred(
              @"MaterialSecondaryLightForegroundBrush",
              Deferred(XamlClosure_600.Build, context)
            );
            s2.AddDeferred(
              @"MaterialSecondaryMidBrush",
              Deferred(XamlClosure_602.Build, context)
            );
            s2.AddDeferred(
              @"MaterialSecondaryMidForegroundBrush",
              Deferred(XamlClosure_604.Build, context)
            );
            s2.AddDeferred(
              @"MaterialSecondaryDarkBrush",
              Deferred(XamlClosure_606.Build, context)
            );
            s2.AddDeferred(
              @"MaterialSecondaryDarkForegroundBrush",
              Deferred(XamlClosure_608.Build, context)
            );
            s2.AddDeferred(
              @"SplashBgBrush",
              Deferred(XamlClosure_610.Build, context)
            );
            s2.AddDeferred(
              @"TitleBgBrush",
              Deferred(XamlClosure_612.Build, context)
            );
            s2.AddDeferred(
              @"Depth1BgBrush",
              Deferred(XamlClosure_614.Build, context)
            );
            s2.AddDeferred(
              @"Depth2BgBrush",
              Deferred(XamlClosure_616.Build, context)
            );
            s2.AddDeferred(
              @"Depth3BgBrush",
              Deferred(XamlClosure_618.Build, context)
            );
            s2.AddDeferred(
              @"Depth4BgBrush",
              Deferred(XamlClosure_620.Build, context)
            );
            s2.AddDeferred(
              @"SplashFgBrush",
              Deferred(XamlClosure_622.Build, context)
            );
            s2.AddDeferred(
              @"TitleFgBrush",
              Deferred(XamlClosure_624.Build, context)
            );
            s2.AddDeferred(
              @"Depth1FgBrush",
              Deferred(XamlClosure_626.Build, context)
            );
            s2.AddDeferred(
              @"Depth2FgBrush",
              Deferred(XamlClosure_628.Build, context)
            );
            s2.AddDeferred(
              @"Depth3FgBrush",
              Deferred(XamlClosure_630.Build, context)
            );
            s2.AddDeferred(
              @"Depth4FgBrush",
              Deferred(XamlClosure_632.Build, context)
            );
            s2.AddDeferred(
              @"PrimaryBrush",
              Deferred(XamlClosure_634.Build, context)
            );
            s2.AddDeferred(
              @"PrimaryFgBrush",
              Deferred(XamlClosure_636.Build, context)
            );
            s2.AddDeferred(
              @"PrimaryDarkBrush",
              Deferred(XamlClosure_638.Build, context)
            );
            s2.AddDeferred(
              @"OcctSeparatorBrush",
              Deferred(XamlClosure_640.Build, context)
            );
            s2.AddDeferred(
              @"OcctDarkSeparatorBrush",
              Deferred(XamlClosure_642.Build, context)
            );
            s2.AddDeferred(
              @"TableGroupBgBrush",
              Deferred(XamlClosure_644.Build, context)
            );
            s2.AddDeferred(
              @"TableGroupFgBrush",
              Deferred(XamlClosure_646.Build, context)
            );
            s2.AddDeferred(
              @"TableRowEvenBgBrush",
              Deferred(XamlClosure_648.Build, context)
            );
            s2.AddDeferred(
              @"TableRowEvenFgBrush",
              Deferred(XamlClosure_650.Build, context)
            );
            s2.AddDeferred(
              @"TableRowOddBgBrush",
              Deferred(XamlClosure_652.Build, context)
            );
            s2.AddDeferred(
              @"TableRowOddFgBrush",
              Deferred(XamlClosure_654.Build, context)
            );
            s2.AddDeferred(
              @"GridLinesBrush",
              Deferred(XamlClosure_656.Build, context)
            );
            s2.AddDeferred(
              @"TemperatureGraphLineBrush",
              Deferred(XamlClosure_658.Build, context)
            );
            s2.AddDeferred(
              @"VoltageGraphLineBrush",
              Deferred(XamlClosure_660.Build, context)
            );
            s2.AddDeferred(
              @"PowerGraphLineBrush",
              Deferred(XamlClosure_662.Build, context)
            );
            s2.AddDeferred(
              @"CurrentGraphLineBrush",
              Deferred(XamlClosure_664.Build, context)
            );
            s2.AddDeferred(
              @"FanGraphLineBrush",
              Deferred(XamlClosure_666.Build, context)
            );
            s2.AddDeferred(
              @"FrequencyGraphLineBrush",
              Deferred(XamlClosure_668.Build, context)
            );
            s2.AddDeferred(
              @"UsageGraphLineBrush",
              Deferred(XamlClosure_670.Build, context)
            );
            s2.AddDeferred(
              @"OtherGraphLineBrush",
              Deferred(XamlClosure_672.Build, context)
            );
            s2.AddDeferred(
              @"TemperatureGraphFillBrush",
              Deferred(XamlClosure_674.Build, context)
            );
            s2.AddDeferred(
              @"VoltageGraphFillBrush",
              Deferred(XamlClosure_676.Build, context)
            );
            s2.AddDeferred(
              @"PowerGraphFillBrush",
              Deferred(XamlClosure_678.Build, context)
            );
            s2.AddDeferred(
              @"CurrentGraphFillBrush",
              Deferred(XamlClosure_680.Build, context)
            );
            s2.AddDeferred(
              @"FanGraphFillBrush",
              Deferred(XamlClosure_682.Build, context)
            );
            s2.AddDeferred(
              @"FrequencyGraphFillBrush",
              Deferred(XamlClosure_684.Build, context)
            );
            s2.AddDeferred(
              @"UsageGraphFillBrush",
              Deferred(XamlClosure_686.Build, context)
            );
            s2.AddDeferred(
              @"OtherGraphFillBrush",
              Deferred(XamlClosure_688.Build, context)
            );
            s2.AddDeferred(
              @"TemperatureGraphTitleBgBrush",
              Deferred(XamlClosure_690.Build, context)
            );
            s2.AddDeferred(
              @"VoltageGraphTitleBgBrush",
              Deferred(XamlClosure_692.Build, context)
            );
            s2.AddDeferred(
              @"PowerGraphTitleBgBrush",
              Deferred(XamlClosure_694.Build, context)
            );
            s2.AddDeferred(
              @"CurrentGraphTitleBgBrush",
              Deferred(XamlClosure_696.Build, context)
            );
            s2.AddDeferred(
              @"FanGraphTitleBgBrush",
              Deferred(XamlClosure_698.Build, context)
            );
            s2.AddDeferred(
              @"FrequencyGraphTitleBgBrush",
              Deferred(XamlClosure_700.Build, context)
            );
            s2.AddDeferred(
              @"UsageGraphTitleBgBrush",
              Deferred(XamlClosure_702.Build, context)
            );
            s2.AddDeferred(
              @"OtherGraphTitleBgBrush",
              Deferred(XamlClosure_704.Build, context)
            );
            s2.AddDeferred(
              @"TemperatureGraphTitleFgBrush",
              Deferred(XamlClosure_706.Build, context)
            );
            s2.AddDeferred(
              @"VoltageGraphTitleFgBrush",
              Deferred(XamlClosure_708.Build, context)
            );
            s2.AddDeferred(
              @"PowerGraphTitleFgBrush",
              Deferred(XamlClosure_710.Build, context)
            );
            s2.AddDeferred(
              @"CurrentGraphTitleFgBrush",
              Deferred(XamlClosure_712.Build, context)
            );
            s2.AddDeferred(
              @"FanGraphTitleFgBrush",
              Deferred(XamlClosure_714.Build, context)
            );
            s2.AddDeferred(
              @"FrequencyGraphTitleFgBrush",
              Deferred(XamlClosure_716.Build, context)
            );
            s2.AddDeferred(
              @"UsageGraphTitleFgBrush",
              Deferred(XamlClosure_718.Build, context)
            );
            s2.AddDeferred(
              @"OtherGraphTitleFgBrush",
              Deferred(XamlClosure_720.Build, context)
            );
            // TitleBrush and the following status brushes are still deferred. Their keys do not
            // always mirror a Color key's name, for example HintColorBrush against HintColor, so a
            // lookup must use the exact key string added here.
            s2.AddDeferred(
              @"TitleBrush",
              Deferred(XamlClosure_722.Build, context)
            );
            s2.AddDeferred(
              @"DropDownLikeFlyoutBackgroundBrush",
              Deferred(XamlClosure_724.Build, context)
            );
            s2.AddDeferred(
              @"HintColorBrush",
              Deferred(XamlClosure_726.Build, context)
            );
            s2.AddDeferred(
              @"OkColorBrush",
              Deferred(XamlClosure_728.Build, context)
            );
            s2.AddDeferred(
              @"OkLightColorBrush",
              Deferred(XamlClosure_730.Build, context)
            );
            s2.AddDeferred(
              @"StartOkBrush",
              Deferred(XamlClosure_732.Build, context)
            );
            s2.AddDeferred(
              @"StartOkTextColorBrush",
              Deferred(XamlClosure_734.Build, context)
            );
            s2.AddDeferred(
              @"WarningColorBrush",
              Deferred(XamlClosure_736.Build, context)
            );
            s2.AddDeferred(
              @"WarningLightColorBrush",
              Deferred(XamlClosure_738.Build, context)
            );
            s2.AddDeferred(
              @"ErrorColorBrush",
              Deferred(XamlClosure_740.Build, context)
            );
            s2.AddDeferred(
              @"ErrorLightColorBrush",
              Deferred(XamlClosure_742.Build, context)
            );
            s2.AddDeferred(
              @"BenchmarkBarFgBrush",
              Deferred(XamlClosure_744.Build, context)
            );
            s2.AddDeferred(
              @"HoverBrush",
              Deferred(XamlClosure_746.Build, context)
            );
            // This is the last deferred entry. Every AddDeferred in this method passes the same
            // context object, which is shared by all 87 factories.
            s2.AddDeferred(
              @"SelectedBrush",
              Deferred(XamlClosure_748.Build, context)
            );
            // Pops the dictionary pushed before the first Add, which leaves the context's parent
            // stack as it was before ayk pushed anything. The deferred factories have already
            // captured the context by this point.
            context.PopParent();
            // Completes the context's name scope once all entries are in place. This method
            // registers no names itself.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Wraps a closure's Build delegate together with the current context. The returned
        /// delegate is what AddDeferred stores, and the dictionary calls it later with the service
        /// provider available at lookup time.
        /// </summary>
        private static global::System.Func<global::System.IServiceProvider, object> Deferred(global::System.Func<global::System.IServiceProvider, object> builder, global::System.IServiceProvider context)
        {
            // Avalonia's runtime helper returns a function that, when invoked with the lookup-time
            // provider, runs builder with a provider that also exposes the captured context,
            // including the parent stack as it stood at this call. This is why each Deferred call
            // is made while the dictionary is still pushed.
            return global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(builder, context);
        }
    }
}
