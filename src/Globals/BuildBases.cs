/*
 * Defines every build base the builder offers as a fixed table in code. B.All calls one factory
 * per base and returns the results in a new list. Each factory fills a Base with its Root, Repo
 * and Branch and with the versions, renderers, options, conversions, model entries, levels,
 * textures and patches that base allows. Most of those values are references to static string and
 * string-array fields in C, so every Base built here shares the same inner arrays with C and with
 * every other Base. Nothing holds instance state: B and C are structs used only as containers for
 * static members.
 */
using sm64pcBuilder2.Classes.Build;
using System.Collections.Generic;

namespace sm64pcBuilder2.Globals
{
    /// <summary>
    /// Holds only the two nested containers: B for the factories and C for the values they pick
    /// from. Because both are nested in this class, code inside B can write C.Version and reach
    /// BuildBases.C.Version without qualifying it.
    /// </summary>
    internal static class BuildBases
    {
        /// <summary>
        /// Has one nested struct per source and one static factory per branch inside it; none of
        /// these structs is ever instantiated. All lists its calls by hand, so a new factory
        /// appears in its result only after a call to it is added there.
        /// </summary>
        public struct B
        {
            /// <summary>
            /// Builds a fresh List on every call with 13 entries in the order written: Moon64.main
            /// first, the three Render96ex branches next, and sm64rt.master last. Each factory runs
            /// once per call, so each entry is newly created. The string arrays inside each entry
            /// come from C and are the same instances on every call. A caller that relies on list
            /// positions sees every later index shift by one when a call is inserted before it.
            /// </summary>
            public static List<Base> All()
            {
                // The collection initializer evaluates the factory calls left to right, top to
                // bottom, and the list keeps that order with no sorting or de-duplication. The
                // trailing comma after the last call is legal and adds no element.
                return new List<Base>()
                {
                    B.Moon64.main(),
                    B.Render96ex.master(), B.Render96ex.tester(), B.Render96ex.tester_rt64alpha(),
                    B.Saturn.legacy(),
                    B.sm64_port.master(),
                    B.sm64ex.master(), B.sm64ex.nightly(),
                    B.sm64ex_alo.master(),
                    B.sm64ex_coop.coop(),
                    B.sm64ex_coop_dev.coop(),
                    B.sm64plus.master(),
                    B.sm64rt.master(),
                };
            }

            /// <summary>
            /// Groups the single factory for the Moon64 repository. It is the only struct whose
            /// factory uses C.Texture.Moon64.
            /// </summary>
            public struct Moon64
            {
                /// <summary>
                /// Returns a base limited to C.Version.American and C.Renderer.OpenGL, with five
                /// options and no conversions. Its 20 model entries match sm64rt.master's element
                /// for element and in the same order. Its texture list is the only one holding
                /// Beta_Icons, Inverted_Textures, Realistic, SM64_HDS and Super_Google_64. Among
                /// its five patches, sixty_fps_moon64 is used by no other base.
                /// </summary>
                public static Base main()
                {
                    // The object initializer creates new outer arrays for Versions, Renderers,
                    // MiscOptions, Conversions, ModelPacks, Levels and Patches on each call. The
                    // string[] items inside the jagged arrays are the static arrays from C, so
                    // writing to an element such as ModelPacks[0][1] changes
                    // C.Model.Pack.A_Hat_in_SM64 for every base. Conversions is a zero-length
                    // array rather than null, so foreach and Length work on it without a null
                    // check.
                    return new Base()
                    {
                        Root = "Ashgrove",
                        Repo = "Moon64",
                        Branch = "main",
                        Versions = new string[]
                        {
                            C.Version.American,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.OpenGL,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.Better_Camera,
                            C.MiscOption.No_Drawing_Distance,
                            C.MiscOption.Texture_Fix,
                            C.MiscOption.Windows_Console,
                            C.MiscOption.Debug,
                        },
                        Conversions = new string[][] { },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Odyssey_Mario,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Mario.Waluigi_Render96,
                            C.Model.Mario.Wario_Render96,
                            C.Model.Luigi.Empty,
                            C.Model.Wario.Empty,
                            C.Model.Other.HD_Bowser,
                            C.Model.Other.HD_Peach,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.Moon64,
                        Patches = new string[][]
                        {
                            C.Patch.sixty_fps_moon64,
                            C.Patch.OOO1_WIP_Enable_debug_level_selector,
                            C.Patch.increase_delay_on_credits,
                            C.Patch.pitch_shifting_removal,
                            C.Patch.nonstop_mode_always_enabled,
                        },
                    };
                }
            }

            /// <summary>
            /// Groups three factories that share Root and Repo and differ in Branch and in their
            /// lists. Nothing is shared between the three bodies except references into C, so a
            /// change meant for all of them must be made three times.
            /// </summary>
            public struct Render96ex
            {
                /// <summary>
                /// Returns the largest model list of any base, with 34 entries: 5 packs, 19
                /// Model.Mario, 1 Model.Peach, 5 Model.Luigi, Wario.Empty and 3 Model.Other. It is
                /// the only base that lists versions as American, Japanese, European; the other
                /// multi-version bases put European second. It is also the only user of
                /// Conversion.Render96Master, Model.Pack.Render96Master, Added_exit_button,
                /// sixty_fps_ex_Render96ex_master and
                /// extended_moveset_v1_03b_Render96ex_or_v_101a_Render96.
                /// </summary>
                public static Base master()
                {
                    // Its eight MiscOptions appear in the same order as in sm64ex.master and
                    // sm64ex.nightly. Its 17 patches tie with sm64ex.nightly for the most of any
                    // base, and the patch order here is the order callers receive.
                    return new Base()
                    {
                        Root = "Render96",
                        Repo = "Render96ex",
                        Branch = "master",
                        Versions = new string[]
                        {
                            C.Version.American,
                            C.Version.Japanese,
                            C.Version.European,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.OpenGL,
                            C.Renderer.DirectX11,
                            C.Renderer.OpenGL_Legacy,
                            C.Renderer.DirectX12,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.Better_Camera,
                            C.MiscOption.No_Drawing_Distance,
                            C.MiscOption.Texture_Fix,
                            C.MiscOption.External_Data,
                            C.MiscOption.Discord_RPC,
                            C.MiscOption.Text_Saves,
                            C.MiscOption.Windows_Console,
                            C.MiscOption.Debug,
                        },
                        Conversions = new string[][]
                        {
                            C.Conversion.Render96Master,
                            C.Conversion.Super_Oney_64,
                        },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Pack.Allergic_To_Mountains_64,
                            C.Model.Pack.Render96Master,
                            C.Model.Pack.Smoothio_64,
                            C.Model.Pack.VaniLla96,
                            C.Model.Mario.Allergic_To_Mountains_64_Mario,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Odyssey_Mario,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Mario.Render96_Mario,
                            C.Model.Mario.Smoothio_64_Mario,
                            C.Model.Mario.VaniLla96_Mario,
                            C.Model.Mario.Waluigi_Render96,
                            C.Model.Mario.Wario_Render96,
                            C.Model.Peach.Render96_Peach,
                            C.Model.Luigi.Allergic_To_Mountains_64_Luigi,
                            C.Model.Luigi.Low_Poly_Promo_Luigi,
                            C.Model.Luigi.Render96_Luigi,
                            C.Model.Luigi.VaniLla96_Luigi,
                            C.Model.Luigi.Waluigi_Render96,
                            C.Model.Wario.Empty,
                            C.Model.Other.HD_Bowser,
                            C.Model.Other.HD_Koopa_The_Quick,
                            C.Model.Other.HD_Peach,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.Others,
                        Patches = new string[][]
                        {
                            C.Patch.threeD_coin_v2_nightly,
                            C.Patch.exit_course_50_coin_fix,
                            C.Patch.sixty_fps_ex_Render96ex_master,
                            C.Patch.captain_toad_stars,
                            C.Patch.v11_5_ex,
                            C.Patch.OOO1_WIP_Enable_debug_level_selector,
                            C.Patch.DynOS_1_1_or_1_0,
                            C.Patch.Added_exit_button,
                            C.Patch.extended_moveset_v1_03b_Render96ex_or_v_101a_Render96,
                            C.Patch.increase_delay_on_credits,
                            C.Patch.leave_ending_screen,
                            C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2,
                            C.Patch.pitch_shifting_removal,
                            C.Patch.increase_delay_on_star_select,
                            C.Patch.nonstop_mode_always_enabled,
                            C.Patch.tight_controls,
                            C.Patch.time_trials_2_4_hotfix,
                        },
                    };
                }

                /// <summary>
                /// Returns an American-only base with the same four renderers as master but only
                /// four options, including Transparency_GL, which only this factory and
                /// tester_rt64alpha use. It has no conversions and two patches. Its 33 model
                /// entries are tester_rt64alpha's list without Model.Peach.Render96_Peach.
                /// </summary>
                public static Base tester()
                {
                    // Unlike master, this list uses Model.Pack.Render96Other and the three real
                    // Model.Wario entries in place of Wario.Empty. It also drops HD_Bowser and
                    // HD_Koopa_The_Quick, so its only Model.Other entry is HD_Peach.
                    return new Base()
                    {
                        Root = "Render96",
                        Repo = "Render96ex",
                        Branch = "tester",
                        Versions = new string[]
                        {
                            C.Version.American,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.OpenGL,
                            C.Renderer.DirectX11,
                            C.Renderer.OpenGL_Legacy,
                            C.Renderer.DirectX12,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.Texture_Fix,
                            C.MiscOption.Windows_Console,
                            C.MiscOption.Debug,
                            C.MiscOption.Transparency_GL,
                        },
                        Conversions = new string[][] { },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Pack.Allergic_To_Mountains_64,
                            C.Model.Pack.Render96Other,
                            C.Model.Pack.Smoothio_64,
                            C.Model.Pack.VaniLla96,
                            C.Model.Mario.Allergic_To_Mountains_64_Mario,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Odyssey_Mario,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Mario.Render96_Mario,
                            C.Model.Mario.Smoothio_64_Mario,
                            C.Model.Mario.VaniLla96_Mario,
                            C.Model.Mario.Waluigi_Render96,
                            C.Model.Mario.Wario_Render96,
                            C.Model.Luigi.Allergic_To_Mountains_64_Luigi,
                            C.Model.Luigi.Low_Poly_Promo_Luigi,
                            C.Model.Luigi.Render96_Luigi,
                            C.Model.Luigi.VaniLla96_Luigi,
                            C.Model.Luigi.Waluigi_Render96,
                            C.Model.Wario.Allergic_To_Mountains_64_Wario,
                            C.Model.Wario.Render96_Wario,
                            C.Model.Wario.VaniLla96_Wario,
                            C.Model.Other.HD_Peach,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.Others,
                        Patches = new string[][]
                        {
                            C.Patch.OOO1_WIP_Enable_debug_level_selector,
                            C.Patch.nonstop_mode_always_enabled,
                        },
                    };
                }

                /// <summary>
                /// Identical to tester except for three things: the Branch string, one added model
                /// entry (Model.Peach.Render96_Peach, placed after Wario_Render96), and a third
                /// patch, omm_7_1_0_rev_5_or_7_0_9_rev_2, between the two patches tester has. It is
                /// the only base that references that omm entry.
                /// </summary>
                public static Base tester_rt64alpha()
                {
                    // Renderers and MiscOptions match tester's element for element and in order,
                    // so a change meant for both tester branches has to be made in both
                    // initializers.
                    return new Base()
                    {
                        Root = "Render96",
                        Repo = "Render96ex",
                        Branch = "tester_rt64alpha",
                        Versions = new string[]
                        {
                            C.Version.American,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.OpenGL,
                            C.Renderer.DirectX11,
                            C.Renderer.OpenGL_Legacy,
                            C.Renderer.DirectX12,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.Texture_Fix,
                            C.MiscOption.Windows_Console,
                            C.MiscOption.Debug,
                            C.MiscOption.Transparency_GL,
                        },
                        Conversions = new string[][] { },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Pack.Allergic_To_Mountains_64,
                            C.Model.Pack.Render96Other,
                            C.Model.Pack.Smoothio_64,
                            C.Model.Pack.VaniLla96,
                            C.Model.Mario.Allergic_To_Mountains_64_Mario,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Odyssey_Mario,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Mario.Render96_Mario,
                            C.Model.Mario.Smoothio_64_Mario,
                            C.Model.Mario.VaniLla96_Mario,
                            C.Model.Mario.Waluigi_Render96,
                            C.Model.Mario.Wario_Render96,
                            C.Model.Peach.Render96_Peach,
                            C.Model.Luigi.Allergic_To_Mountains_64_Luigi,
                            C.Model.Luigi.Low_Poly_Promo_Luigi,
                            C.Model.Luigi.Render96_Luigi,
                            C.Model.Luigi.VaniLla96_Luigi,
                            C.Model.Luigi.Waluigi_Render96,
                            C.Model.Wario.Allergic_To_Mountains_64_Wario,
                            C.Model.Wario.Render96_Wario,
                            C.Model.Wario.VaniLla96_Wario,
                            C.Model.Other.HD_Peach,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.Others,
                        Patches = new string[][]
                        {
                            C.Patch.OOO1_WIP_Enable_debug_level_selector,
                            C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2,
                            C.Patch.nonstop_mode_always_enabled,
                        },
                    };
                }
            }

            /// <summary>
            /// Groups the single factory for the Saturn repository and branch legacy.
            /// </summary>
            public struct Saturn
            {
                /// <summary>
                /// Returns an American-only, OpenGL-only base with three options: Text_Saves,
                /// Windows_Console and Debug. It has 31 model entries, including SM64_EX_Revamped,
                /// which only this base and sm64ex.nightly carry. It is the only user of
                /// omm_7_0_9_rev_2.
                /// </summary>
                public static Base legacy()
                {
                    // Worked comparison of patches: take Render96ex.master's 17, remove
                    // sixty_fps_ex_Render96ex_master, v11_5_ex, DynOS_1_1_or_1_0,
                    // Added_exit_button and the extended moveset entry, and swap the combined omm
                    // entry for omm_7_0_9_rev_2. That leaves exactly this list of 12, in the same
                    // relative order.
                    return new Base()
                    {
                        Root = "Wickham",
                        Repo = "Saturn",
                        Branch = "legacy",
                        Versions = new string[]
                        {
                            C.Version.American,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.OpenGL,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.Text_Saves,
                            C.MiscOption.Windows_Console,
                            C.MiscOption.Debug,
                        },
                        Conversions = new string[][] { },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Pack.Allergic_To_Mountains_64,
                            C.Model.Pack.Render96Other,
                            C.Model.Pack.SM64_EX_Revamped,
                            C.Model.Pack.Smoothio_64,
                            C.Model.Pack.VaniLla96,
                            C.Model.Mario.Allergic_To_Mountains_64_Mario,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Odyssey_Mario,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Mario.Render96_Mario,
                            C.Model.Mario.Smoothio_64_Mario,
                            C.Model.Mario.VaniLla96_Mario,
                            C.Model.Mario.Waluigi_Render96,
                            C.Model.Mario.Wario_Render96,
                            C.Model.Peach.Render96_Peach,
                            C.Model.Luigi.Empty,
                            C.Model.Wario.Empty,
                            C.Model.Other.HD_Bowser,
                            C.Model.Other.HD_Koopa_The_Quick,
                            C.Model.Other.HD_Peach,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.Others,
                        Patches = new string[][]
                        {
                            C.Patch.threeD_coin_v2_nightly,
                            C.Patch.exit_course_50_coin_fix,
                            C.Patch.captain_toad_stars,
                            C.Patch.OOO1_WIP_Enable_debug_level_selector,
                            C.Patch.increase_delay_on_credits,
                            C.Patch.leave_ending_screen,
                            C.Patch.omm_7_0_9_rev_2,
                            C.Patch.pitch_shifting_removal,
                            C.Patch.increase_delay_on_star_select,
                            C.Patch.nonstop_mode_always_enabled,
                            C.Patch.tight_controls,
                            C.Patch.time_trials_2_4_hotfix,
                        },
                    };
                }
            }

            /// <summary>
            /// Groups the single factory for the sm64-port repository, whose Root and Repo strings
            /// are identical.
            /// </summary>
            public struct sm64_port
            {
                /// <summary>
                /// Returns the sparsest multi-version base: three versions; three renderers with
                /// DirectX11 first and no OpenGL_Legacy; and empty MiscOptions, Conversions, Levels
                /// and Textures. It has two patches, one of which, sixty_fps_sm64_port_master, no
                /// other base uses.
                /// </summary>
                public static Base master()
                {
                    // Textures here is a new zero-length string[] rather than one of the C.Texture
                    // arrays, so it shares no texture array with another base. The 17 model
                    // entries are sm64ex.master's 21 without Odyssey_Mario, Waluigi_Render96,
                    // Wario_Render96 and HD_Peach.
                    return new Base()
                    {
                        Root = "sm64-port",
                        Repo = "sm64-port",
                        Branch = "master",
                        Versions = new string[]
                        {
                            C.Version.American,
                            C.Version.European,
                            C.Version.Japanese,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.DirectX11,
                            C.Renderer.OpenGL,
                            C.Renderer.DirectX12,
                        },
                        MiscOptions = new string[]
                        {
                        },
                        Conversions = new string[][] { },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Luigi.Empty,
                            C.Model.Wario.Empty,
                            C.Model.Other.HD_Bowser,
                            C.Model.Other.HD_Koopa_The_Quick,
                        },
                        Levels = new string[][]
                        {
                        },
                        Textures = new string[]
                        {
                        },
                        Patches = new string[][]
                        {
                            C.Patch.sixty_fps_sm64_port_master,
                            C.Patch.nonstop_mode_always_enabled,
                        },
                    };
                }
            }

            /// <summary>
            /// Groups two factories with the same Root and Repo that differ only in Branch and in
            /// their lists.
            /// </summary>
            public struct sm64ex
            {
                /// <summary>
                /// Returns three versions, four renderers and the same eight options as
                /// Render96ex.master. It has no conversions, 21 model entries, all six Render96
                /// levels, the shared C.Texture.Others list, and three patches:
                /// OOO1_WIP_Enable_debug_level_selector, pitch_shifting_removal and
                /// nonstop_mode_always_enabled.
                /// </summary>
                public static Base master()
                {
                    // The empty Conversions is a zero-length jagged array. Its 21 model entries
                    // are the 20 of Moon64.main and sm64rt.master plus HD_Koopa_The_Quick,
                    // inserted between HD_Bowser and HD_Peach.
                    return new Base()
                    {
                        Root = "sm64pc",
                        Repo = "sm64ex",
                        Branch = "master",
                        Versions = new string[]
                        {
                            C.Version.American,
                            C.Version.European,
                            C.Version.Japanese,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.OpenGL,
                            C.Renderer.DirectX11,
                            C.Renderer.OpenGL_Legacy,
                            C.Renderer.DirectX12,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.Better_Camera,
                            C.MiscOption.No_Drawing_Distance,
                            C.MiscOption.Texture_Fix,
                            C.MiscOption.External_Data,
                            C.MiscOption.Discord_RPC,
                            C.MiscOption.Text_Saves,
                            C.MiscOption.Windows_Console,
                            C.MiscOption.Debug,
                        },
                        Conversions = new string[][] { },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Odyssey_Mario,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Mario.Waluigi_Render96,
                            C.Model.Mario.Wario_Render96,
                            C.Model.Luigi.Empty,
                            C.Model.Wario.Empty,
                            C.Model.Other.HD_Bowser, 
                            C.Model.Other.HD_Koopa_The_Quick,
                            C.Model.Other.HD_Peach,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.Others,
                        Patches = new string[][]
                        {
                            C.Patch.OOO1_WIP_Enable_debug_level_selector,
                            C.Patch.pitch_shifting_removal,
                            C.Patch.nonstop_mode_always_enabled,
                        },
                    };
                }

                /// <summary>
                /// Has the same versions, renderers and options as master, but adds five
                /// conversions, the most of any base, 31 model entries and 17 patches. It is the
                /// only base that uses Chao_Bandstand, Conversion.Render96Other,
                /// SM64_Sonic_Edition_Plus and sixty_fps_ex_sm64ex_nightly.
                /// </summary>
                public static Base nightly()
                {
                    // Worked comparison with Render96ex.master's 17 patches: swap in the sixty_fps
                    // and extended moveset entries made for sm64ex, drop Added_exit_button (16
                    // left), and append wts_ex, which gives 17 again. The 31 model entries match
                    // Saturn.legacy's list element for element.
                    return new Base()
                    {
                        Root = "sm64pc",
                        Repo = "sm64ex",
                        Branch = "nightly",
                        Versions = new string[]
                        {
                            C.Version.American,
                            C.Version.European,
                            C.Version.Japanese,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.OpenGL,
                            C.Renderer.DirectX11,
                            C.Renderer.OpenGL_Legacy,
                            C.Renderer.DirectX12,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.Better_Camera,
                            C.MiscOption.No_Drawing_Distance,
                            C.MiscOption.Texture_Fix,
                            C.MiscOption.External_Data,
                            C.MiscOption.Discord_RPC,
                            C.MiscOption.Text_Saves,
                            C.MiscOption.Windows_Console,
                            C.MiscOption.Debug,
                        },
                        Conversions = new string[][]
                        {
                            C.Conversion.Chao_Bandstand,
                            C.Conversion.Render96Other,
                            C.Conversion.SM64_Sonic_Edition_Plus,
                            C.Conversion.Super_Mario_MoonShine_64_Other,
                            C.Conversion.Super_Oney_64,
                        },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Pack.Allergic_To_Mountains_64,
                            C.Model.Pack.Render96Other,
                            C.Model.Pack.SM64_EX_Revamped,
                            C.Model.Pack.Smoothio_64,
                            C.Model.Pack.VaniLla96,
                            C.Model.Mario.Allergic_To_Mountains_64_Mario,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Odyssey_Mario,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Mario.Render96_Mario,
                            C.Model.Mario.Smoothio_64_Mario,
                            C.Model.Mario.VaniLla96_Mario,
                            C.Model.Mario.Waluigi_Render96,
                            C.Model.Mario.Wario_Render96,
                            C.Model.Peach.Render96_Peach,
                            C.Model.Luigi.Empty,
                            C.Model.Wario.Empty,
                            C.Model.Other.HD_Bowser,
                            C.Model.Other.HD_Koopa_The_Quick,
                            C.Model.Other.HD_Peach,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.Others,
                        Patches = new string[][]
                        {
                            C.Patch.threeD_coin_v2_nightly,
                            C.Patch.exit_course_50_coin_fix,
                            C.Patch.sixty_fps_ex_sm64ex_nightly,
                            C.Patch.captain_toad_stars,
                            C.Patch.v11_5_ex,
                            C.Patch.OOO1_WIP_Enable_debug_level_selector,
                            C.Patch.DynOS_1_1_or_1_0,
                            C.Patch.extended_moveset_v1_03b_sm64ex,
                            C.Patch.increase_delay_on_credits,
                            C.Patch.leave_ending_screen,
                            C.Patch.omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2,
                            C.Patch.pitch_shifting_removal,
                            C.Patch.increase_delay_on_star_select,
                            C.Patch.nonstop_mode_always_enabled,
                            C.Patch.tight_controls,
                            C.Patch.time_trials_2_4_hotfix,
                            C.Patch.wts_ex,
                        },
                    };
                }
            }

            /// <summary>
            /// Groups the single factory for the sm64ex-alo repository. It is the only struct whose
            /// factory uses C.Texture.sm64ex_alo.
            /// </summary>
            public struct sm64ex_alo
            {
                /// <summary>
                /// Returns the only base offering Version.Shindou, giving it four versions, and the
                /// only one with High_FPS_PC and Kaze_MOP_Objects_Port among its seven options. It
                /// has no Better_Camera, Texture_Fix or Windows_Console. Of its 15 patches, 11 are
                /// used by no other base; only exit_course_50_coin_fix,
                /// increase_delay_on_star_select, nonstop_mode_always_enabled and tight_controls
                /// are shared.
                /// </summary>
                public static Base master()
                {
                    // The 20 model entries are sm64ex.master's 21 without HD_Peach. Textures
                    // points at C.Texture.sm64ex_alo, a separate array holding Others' 13 names
                    // plus one more, so edits to Others do not reach this base.
                    return new Base()
                    {
                        Root = "Denholm",
                        Repo = "sm64ex-alo",
                        Branch = "master",
                        Versions = new string[]
                        {
                            C.Version.American,
                            C.Version.European,
                            C.Version.Japanese,
                            C.Version.Shindou,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.OpenGL,
                            C.Renderer.DirectX11,
                            C.Renderer.OpenGL_Legacy,
                            C.Renderer.DirectX12,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.High_FPS_PC,
                            C.MiscOption.No_Drawing_Distance,
                            C.MiscOption.External_Data,
                            C.MiscOption.Discord_RPC,
                            C.MiscOption.Text_Saves,
                            C.MiscOption.Kaze_MOP_Objects_Port,
                            C.MiscOption.Debug,
                        },
                        Conversions = new string[][] { },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Odyssey_Mario,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Mario.Waluigi_Render96,
                            C.Model.Mario.Wario_Render96,
                            C.Model.Luigi.Empty,
                            C.Model.Wario.Empty,
                            C.Model.Other.HD_Bowser,
                            C.Model.Other.HD_Koopa_The_Quick,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.sm64ex_alo,
                        Patches = new string[][]
                        {
                            C.Patch.threeD_coins_sm64ex_alo_master_v3,
                            C.Patch.exit_course_50_coin_fix,
                            C.Patch.anti_gravity_v5,
                            C.Patch.beta_easter_egg_fish_v3,
                            C.Patch.ext_bounds_col_patches_v7,
                            C.Patch.demo_title_screen_v6,
                            C.Patch.extended_moveset_sm64ex_alo_master_v8,
                            C.Patch.extreme_fixes_v6,
                            C.Patch.omm_7_1_0_rev_5,
                            C.Patch.red_coin_value_dist_v3,
                            C.Patch.increase_delay_on_star_select,
                            C.Patch.nonstop_mode_always_enabled,
                            C.Patch.thwomp_simulator_v6,
                            C.Patch.tight_controls,
                            C.Patch.tree_shadows_v2,
                        },
                    };
                }
            }

            /// <summary>
            /// Groups the single factory for the sm64ex-coop repository.
            /// </summary>
            public struct sm64ex_coop
            {
                /// <summary>
                /// Returns an American-only base with four renderers, three options (External_Data,
                /// Windows_Console, Debug), no conversions and a zero-length Patches array. Only
                /// this factory and sm64ex_coop_dev.coop leave out Pack.A_Hat_in_SM64. Of the
                /// general Model.Mario entries, they keep only Hatsune_Maiku and HD_Mario, for 17
                /// model entries in all.
                /// </summary>
                public static Base coop()
                {
                    // Every member except Root and Repo matches sm64ex_coop_dev.coop element for
                    // element. Branch is "coop" in both, so Branch alone cannot tell these two
                    // bases apart.
                    return new Base()
                    {
                        Root = "Greaves",
                        Repo = "sm64ex-coop",
                        Branch = "coop",
                        Versions = new string[]
                        {
                            C.Version.American,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.OpenGL,
                            C.Renderer.DirectX11,
                            C.Renderer.OpenGL_Legacy,
                            C.Renderer.DirectX12,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.External_Data,
                            C.MiscOption.Windows_Console,
                            C.MiscOption.Debug,
                        },
                        Conversions = new string[][] { },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.Allergic_To_Mountains_64,
                            C.Model.Pack.Render96Other,
                            C.Model.Pack.Smoothio_64,
                            C.Model.Pack.VaniLla96,
                            C.Model.Mario.Allergic_To_Mountains_64_Mario,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Render96_Mario,
                            C.Model.Mario.Smoothio_64_Mario,
                            C.Model.Mario.VaniLla96_Mario,
                            C.Model.Luigi.Allergic_To_Mountains_64_Luigi,
                            C.Model.Luigi.Render96_Luigi,
                            C.Model.Luigi.VaniLla96_Luigi,
                            C.Model.Wario.Allergic_To_Mountains_64_Wario,
                            C.Model.Wario.Render96_Wario,
                            C.Model.Wario.VaniLla96_Wario,
                            C.Model.Other.HD_Bowser,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.Others,
                        Patches = new string[][]
                        {
                        },
                    };
                }
            }

            /// <summary>
            /// Groups a factory whose method name, coop, is the same as sm64ex_coop's. Calls must
            /// therefore qualify it through this struct, as All does.
            /// </summary>
            public struct sm64ex_coop_dev
            {
                /// <summary>
                /// Returns the twin of sm64ex_coop.coop, differing only in Root and Repo, which are
                /// the same string as each other here.
                /// </summary>
                public static Base coop()
                {
                    // Patches is a zero-length jagged array, as in sm64ex_coop.coop and
                    // sm64plus.master; these are the only three bases without
                    // nonstop_mode_always_enabled.
                    return new Base()
                    {
                        Root = "sm64ex-coop-dev",
                        Repo = "sm64ex-coop-dev",
                        Branch = "coop",
                        Versions = new string[]
                        {
                            C.Version.American,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.OpenGL,
                            C.Renderer.DirectX11,
                            C.Renderer.OpenGL_Legacy,
                            C.Renderer.DirectX12,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.External_Data,
                            C.MiscOption.Windows_Console,
                            C.MiscOption.Debug,
                        },
                        Conversions = new string[][] { },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.Allergic_To_Mountains_64,
                            C.Model.Pack.Render96Other,
                            C.Model.Pack.Smoothio_64,
                            C.Model.Pack.VaniLla96,
                            C.Model.Mario.Allergic_To_Mountains_64_Mario,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Render96_Mario,
                            C.Model.Mario.Smoothio_64_Mario,
                            C.Model.Mario.VaniLla96_Mario,
                            C.Model.Luigi.Allergic_To_Mountains_64_Luigi,
                            C.Model.Luigi.Render96_Luigi,
                            C.Model.Luigi.VaniLla96_Luigi,
                            C.Model.Wario.Allergic_To_Mountains_64_Wario,
                            C.Model.Wario.Render96_Wario,
                            C.Model.Wario.VaniLla96_Wario,
                            C.Model.Other.HD_Bowser,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.Others,
                        Patches = new string[][]
                        {
                        },
                    };
                }
            }

            /// <summary>
            /// Groups the single factory for the sm64plus repository.
            /// </summary>
            public struct sm64plus
            {
                /// <summary>
                /// Returns an American-only base whose Renderers array is empty, the only base with
                /// no renderer at all. Its single option, Custom_Textures, is used by no other
                /// base. It is also the only base with just two levels, Render96_Bowser_2 and
                /// Render96_Cool_Cool_Mountain, and its Patches array is empty.
                /// </summary>
                public static Base master()
                {
                    // The 18 model entries are sm64_port.master's 17 plus HD_Peach at the end.
                    // Textures is the shared C.Texture.Others array, unlike sm64_port's empty one.
                    return new Base()
                    {
                        Root = "Kestrelworks",
                        Repo = "sm64plus",
                        Branch = "master",
                        Versions = new string[]
                        {
                            C.Version.American,
                        },
                        Renderers = new string[]
                        {
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.Custom_Textures,
                        },
                        Conversions = new string[][] { },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Luigi.Empty,
                            C.Model.Wario.Empty,
                            C.Model.Other.HD_Bowser,
                            C.Model.Other.HD_Koopa_The_Quick,
                            C.Model.Other.HD_Peach,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                        },
                        Textures = C.Texture.Others,
                        Patches = new string[][]
                        {
                        },
                    };
                }
            }

            /// <summary>
            /// Groups the single factory for the sm64rt repository. It is the only struct whose
            /// base offers C.Renderer.RT64.
            /// </summary>
            public struct sm64rt
            {
                /// <summary>
                /// Returns three versions and RT64 as its only renderer. Its seven options are
                /// Render96ex.master's eight without External_Data. Its one conversion,
                /// Super_Mario_MoonShine_64_Other, is shared only with sm64ex.nightly. Its 20 model
                /// entries match Moon64.main's exactly.
                /// </summary>
                public static Base master()
                {
                    // Among the 15 patches, CHEATERv11_ex_dynos and DynOS_0_5 are used only here.
                    // The bases that take v11_5_ex take DynOS_1_1_or_1_0 instead, so each base
                    // pairs one CHEATER-named entry with one DynOS-named entry.
                    return new Base()
                    {
                        Root = "Penhallow",
                        Repo = "sm64rt",
                        Branch = "master",
                        Versions = new string[]
                        {
                            C.Version.American,
                            C.Version.European,
                            C.Version.Japanese,
                        },
                        Renderers = new string[]
                        {
                            C.Renderer.RT64,
                        },
                        MiscOptions = new string[]
                        {
                            C.MiscOption.Better_Camera,
                            C.MiscOption.No_Drawing_Distance,
                            C.MiscOption.Texture_Fix,
                            C.MiscOption.Discord_RPC,
                            C.MiscOption.Text_Saves,
                            C.MiscOption.Windows_Console,
                            C.MiscOption.Debug,
                        },
                        Conversions = new string[][]
                        {
                            C.Conversion.Super_Mario_MoonShine_64_Other,
                        },
                        ModelPacks = new string[][]
                        {
                            C.Model.Pack.A_Hat_in_SM64,
                            C.Model.Mario.Beta_Mario,
                            C.Model.Mario.Bow_Kid,
                            C.Model.Mario.Hat_Kid,
                            C.Model.Mario.Hatsune_Maiku,
                            C.Model.Mario.HD_Mario,
                            C.Model.Mario.Low_Poly_Promo_Luigi,
                            C.Model.Mario.Low_Poly_Promo_Mario,
                            C.Model.Mario.Luigi,
                            C.Model.Mario.Mario_Kart_8_Mario,
                            C.Model.Mario.Mawio,
                            C.Model.Mario.Odyssey_Mario,
                            C.Model.Mario.Old_School_HD_Mario,
                            C.Model.Mario.Realistic_Mario,
                            C.Model.Mario.Waluigi_Render96,
                            C.Model.Mario.Wario_Render96,
                            C.Model.Luigi.Empty,
                            C.Model.Wario.Empty,
                            C.Model.Other.HD_Bowser,
                            C.Model.Other.HD_Peach,
                        },
                        Levels = new string[][]
                        {
                            C.Level.Render96_Bob_omb_Battlefield,
                            C.Level.Render96_Bowser_1,
                            C.Level.Render96_Bowser_2,
                            C.Level.Render96_Cool_Cool_Mountain,
                            C.Level.Render96_Jolly_Roger_Bay,
                            C.Level.Render96_Whomps_Fortress,
                        },
                        Textures = C.Texture.Others,
                        Patches = new string[][]
                        {
                            C.Patch.threeD_coin_v2_nightly,
                            C.Patch.exit_course_50_coin_fix,
                            C.Patch.captain_toad_stars,
                            C.Patch.CHEATERv11_ex_dynos,
                            C.Patch.DynOS_0_5,
                            C.Patch.OOO1_WIP_Enable_debug_level_selector,
                            C.Patch.extended_moveset_v1_03b_sm64ex,
                            C.Patch.increase_delay_on_credits,
                            C.Patch.leave_ending_screen,
                            C.Patch.pitch_shifting_removal,
                            C.Patch.increase_delay_on_star_select,
                            C.Patch.nonstop_mode_always_enabled,
                            C.Patch.tight_controls,
                            C.Patch.time_trials_2_4_hotfix,
                            C.Patch.wts_ex,
                        },
                    };
                }
            }
        }

        /// <summary>
        /// Holds the values B draws from. The fields are plain static, neither const nor readonly,
        /// so assigning a new array to one of them changes what later factory calls store in a
        /// Base, while a Base already built keeps the reference it was given.
        /// </summary>
        public struct C
        {
            /// <summary>
            /// Holds the renderer strings a Base can list in Renderers.
            /// </summary>
            public struct Renderer
            {
                /// <summary>
                /// One declaration creates five static string fields. Strings compare by value, so
                /// a Renderers entry equals C.Renderer.OpenGL even if it is a different instance. A
                /// prefix test on "OpenGL" would also match "OpenGL Legacy", so exact comparison is
                /// needed to tell the two apart.
                /// </summary>
                public static string
                    DirectX11 = "DirectX 11",
                    DirectX12 = "DirectX 12",
                    OpenGL = "OpenGL",
                    OpenGL_Legacy = "OpenGL Legacy",
                    RT64 = "RT64";
            }

            /// <summary>
            /// Holds the version strings a Base can list in Versions.
            /// </summary>
            public struct Version
            {
                /// <summary>
                /// American appears in all 13 bases. European and Japanese appear in the six bases
                /// with more than one version, and Shindou appears only in sm64ex_alo.master.
                /// </summary>
                public static string
                    American = "American",
                    European = "European",
                    Japanese = "Japanese",
                    Shindou = "Shindou";
            }

            /// <summary>
            /// Holds 37 string[] patch entries. Several share a name slot: the four sixty_fps_
            /// fields, the three extended_moveset_ fields, the four omm_ fields, both threeD_
            /// fields, both DynOS_ fields, and CHEATERv11_ex_dynos with v11_5_ex. The field, not
            /// the name, identifies an entry. The first entry here is used by eight bases; it is
            /// absent from sm64_port, sm64ex_alo, both coop bases and sm64plus.
            /// </summary>
            public struct Patch
            {
                ///(Patch Name, Version, Author, Description, LinkHashCode)
                public static string[] OOO1_WIP_Enable_debug_level_selector = new string[]
                {
                    "Debug Level Selector",
                    "1",
                    "Marrit",
                    "Replaces the title screen with a level select menu.\r\n\r\nControls:\r\n- Jump: next level\r\n- Punch: previous level\r\n- Pause: select level",
                    "25C512BFA3824F16D8F34A2DA887B8FB"
                };

                /// <summary>
                /// Used by Render96ex.master, Saturn.legacy, sm64ex.nightly and sm64rt.master.
                /// sm64ex_alo.master takes threeD_coins_sm64ex_alo_master_v3 instead, which has the
                /// same name and description slots, so only the version, author and last slots tell
                /// them apart.
                /// </summary>
                public static string[] threeD_coin_v2_nightly = new string[]
                {
                    "3D Coins",
                    "2",
                    "Corvel, Tamsin",
                    "Turns coins into 3D models.",
                    "0EE77506AAC95F4D829749DA6A99059D"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master, and in first position of its patch list. Its
                /// version slot is "3", against "2" in the other threeD_ entry.
                /// </summary>
                public static string[] threeD_coins_sm64ex_alo_master_v3 = new string[]
                {
                    "3D Coins",
                    "3",
                    "Corvel, Tamsin, Denholm",
                    "Turns coins into 3D models.",
                    "FEDD20E90931AC4CC420F77862F594FD"
                };

                /// <summary>
                /// Used only by Moon64.main. The four sixty_fps_ entries share the name, the
                /// version "1" and the description, and differ in the author and last slots, so
                /// each base chooses its variant by field.
                /// </summary>
                public static string[] sixty_fps_moon64 = new string[]
                {
                    "60 FPS",
                    "1",
                    "Brannock, Quillon, Marrit, Oswin",
                    "60 FPS interpolation.",
                    "77C3A2FAF9E4120C9826335AFEFCB28A"
                };

                /// <summary>
                /// Used only by sm64_port.master, where it is one of just two patches.
                /// </summary>
                public static string[] sixty_fps_sm64_port_master = new string[]
                {
                    "60 FPS",
                    "1",
                    "Brannock",
                    "60 FPS interpolation.",
                    "50E6D1E89907598297D9CC328402B4EA"
                };

                /// <summary>
                /// Used only by Render96ex.master. It shares the author slot with
                /// sixty_fps_ex_sm64ex_nightly, so the two differ only in their last slot.
                /// </summary>
                public static string[] sixty_fps_ex_Render96ex_master = new string[]
                {
                    "60 FPS",
                    "1",
                    "Brannock, Quillon",
                    "60 FPS interpolation.",
                    "9F943ED4E1101489A2B7119A4E2673EE"
                };

                /// <summary>
                /// Used only by sm64ex.nightly, in the same list position that
                /// sixty_fps_ex_Render96ex_master holds in Render96ex.master.
                /// </summary>
                public static string[] sixty_fps_ex_sm64ex_nightly = new string[]
                {
                    "60 FPS",
                    "1",
                    "Brannock, Quillon",
                    "60 FPS interpolation.",
                    "66E56130EC8D097064806915790122E9"
                };

                /// <summary>
                /// Used only by Render96ex.master, which makes it the one patch separating that
                /// list from sm64ex.nightly's apart from the branch-specific variants.
                /// </summary>
                public static string[] Added_exit_button = new string[]
                {
                    "Exit Button",
                    "1",
                    "Marrit",
                    "Adds a Go Back to Main Menu option to the options menu.",
                    "C14674F69F70677427773AAFD71867D6"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master. The \r\n sequences sit inside one literal, so
                /// the description stays a single element and the array holds five.
                /// </summary>
                public static string[] anti_gravity_v5 = new string[]
                {
                    "Anti Gravity",
                    "5",
                    "Pellam, Denholm, Rudger",
                    "Adds an anti gravity switch that allows you to fall upwards and downwards (like in VVVVVV).\r\n\r\nPress L to switch.",
                    "FCB221EA1ADBBDBA42B3F08092F0BFA3"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master.
                /// </summary>
                public static string[] beta_easter_egg_fish_v3 = new string[]
                {
                    "Beta Easter Egg Fish",
                    "3",
                    "Denholm",
                    "Adds the scrapped Whomp's Fortress beta fish.",
                    "606F2A3E90DC536F31A60F4CAB059543"
                };

                /// <summary>
                /// Used by Render96ex.master, Saturn.legacy, sm64ex.nightly and sm64rt.master, the
                /// same four bases that take threeD_coin_v2_nightly.
                /// </summary>
                public static string[] captain_toad_stars = new string[]
                {
                    "Captain Toad Searches for Stars!",
                    "1",
                    "Selby",
                    "Replaces the 3 Toads that give you a star with a new Captain Toad model.",
                    "41CE2CF8C8BD95D9E7302FB1A5F025A9"
                };

                /// <summary>
                /// Used only by sm64rt.master, alongside DynOS_0_5. Its version slot "11 DynOS"
                /// holds text as well as digits, so version slots cannot be parsed as numbers in
                /// general.
                /// </summary>
                public static string[] CHEATERv11_ex_dynos = new string[]
                {
                    "CHEATER",
                    "11 DynOS",
                    "Oswin",
                    "Make sure \"Enable cheats\" is enabled.\r\n\r\nExtended Cheats menu:\r\nCHAOS MODE, Time Stop Button, No Hold Heavy, Swim Anywhere, Walk On Hazards, Coin Magnet,\r\nDrain JRB?, Coin Cheats Hold [B] (Coin/Blue Coin/Red Coin), Hover Mode, Moon Gravity,\r\nRun Speed Modifier (Normal/Slow/Slower/Fast/Faster), No Death Barrier, All Jumps Higher,\r\nSpeed Display, T Pose Float [A], Jukebox List (Intro/Grass/Castle/Water/Hot/Bowser/Snow/Slide/\r\nSpooky/Underground/Koopa Road/Rainbow Bowser/Goddard/File Select/Powerup/Metal Cap/Boss/\r\nMerryGoRound/Credits), Jukebox Activate, Quick Ending, Hurt Mario Ｌ & [A] (Burn/Shock/One HP),\r\nCannon Anywhere Ｌ & [C]^, AutoWallKick, Get Shell Ｌ & [R], Get Bobomb Ｌ & [B],\r\nSpamba Ｌ & [Z] (Amp/Blue Coin Switch/Bowling Ball/Breakable box, large/Breakable box, small/\r\nJumping Box/Checkerboard Platform/Chuckya/FlyGuy/Goombas/Heart/Metal Box/Purple Switch),\r\nSwift Swim, Get WING Cap, Get METAL Cap, Get VANISH Cap, REMOVE Cap, RESET Cap,\r\nBLJ Anywhere (Enabled/Rapid Fire,Boost: 1-5), Play as...",
                    "6C60955BBBD994C41CF103722EDAC35F"
                };

                /// <summary>
                /// Used by Render96ex.master and sm64ex.nightly, each of which also lists
                /// DynOS_1_1_or_1_0. It has the same name and author slots as CHEATERv11_ex_dynos.
                /// </summary>
                public static string[] v11_5_ex = new string[]
                {
                    "CHEATER",
                    "11.5",
                    "Oswin",
                    "Make sure \"Enable cheats\" is enabled.\r\n\r\nExtended Cheats menu:\r\nCHAOS MODE, Time Stop Button, No Hold Heavy, Swim Anywhere, Walk On Hazards, Coin Magnet,\r\nSpamba Per Level, Drain JRB?, Coin Cheats Hold [B] (Coin/Blue Coin/Red Coin), Hover Mode,\r\nMoon Gravity, Run Speed Modifier (Normal/Slow/Slower/Fast/Faster), No Death Barrier,\r\nAll Jumps Higher, Speed Display, T Pose Float [A], Jukebox List (Intro/Grass/Castle/Water/Hot/Bowser/\r\nSnow/Slide/Spooky/Underground/Koopa Road/Rainbow Bowser/Goddard/File Select/Powerup/\r\nMetal Cap/Boss/MerryGoRound/Credits), Jukebox Activate, Quick Ending,\r\nHurt Mario Ｌ & [A] (Burn/Shock/One HP), Cannon Anywhere Ｌ & [C]^, AutoWallKick, Get Shell Ｌ & [R],\r\nGet Bobomb Ｌ & [B], Spamba Ｌ & [Z] (Amp/Blue Coin Switch/Bowling Ball/Breakable box, large/\r\nBreakable box, small/Jumping Box/Checkerboard Platform/Chuckya/FlyGuy/Goombas/Heart/\r\nMetal Box/Purple Switch), Swift Swim",
                    "C18B18D319EAC3E23F9C789953AD1369"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master.
                /// </summary>
                public static string[] demo_title_screen_v6 = new string[]
                {
                    "Demo Title Screen",
                    "6",
                    "Denholm, Rudger",
                    "Adds a demo-like title screen similar to Super Mario World.",
                    "561B57FA9DA256E6217158E81BADF87D"
                };

                /// <summary>
                /// Used only by sm64rt.master; the description lists menu lines joined with \r\n in
                /// one literal.
                /// </summary>
                public static string[] DynOS_0_5 = new string[]
                {
                    "DynOS",
                    "0.5",
                    "Harlow",
                    "Adds a DynOS menu (crouch to access):\r\n- Warp to Level\r\n- Restart Level\r\n- Return to Main Menu",
                    "6A058384FFE2684B75499B2C8ADF6CBF"
                };

                /// <summary>
                /// Used by Render96ex.master and sm64ex.nightly. Its version slot joins two
                /// versions with "/", the same form the combined omm_ entries use.
                /// </summary>
                public static string[] DynOS_1_1_or_1_0 = new string[]
                {
                    "DynOS",
                    "1.1/1.0",
                    "Harlow",
                    "Enables external model support and adds a DynOS menu (crouch to access):\r\n- Warp to Level\r\n- Warp to Castle\r\n- Restart Level\r\n- Exit Level\r\n- Return to Main Menu\r\n- Model Packs"
                };

                /// <summary>
                /// Used by five bases: Render96ex.master, Saturn.legacy, sm64ex.nightly,
                /// sm64ex_alo.master and sm64rt.master.
                /// </summary>
                public static string[] exit_course_50_coin_fix = new string[]
                {
                    "Exit Course 50 Coin Fix",
                    "1",
                    "Selby",
                    "Lets you get a 1-Up for every 50 coins after beating a level. In the base game you get a 1-Up for 50, 100 and 150 coins but nothing higher.",
                    "3FFD808671A86FD4B1155DBE37FF0A95"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master. The description is ten literals joined with +;
                /// they form one element, so the array still holds five, with the description at
                /// index 3.
                /// </summary>
                public static string[] ext_bounds_col_patches_v7 = new string[]
                {
                "Better Extended Bounds + Collision Patches",
                    "7",
                    "Denholm, Fennick, Gatsby7, Rudger, et al.",
                    "Applies extended bounds, a series of collision patches and more.\r\n" +
                    "Recommended to use \"better camera (Puppycam 2)\" for raycasting.\r\n" +
                    "Creates a new file \"extended_bounds.h\" to allow changing the type of bounds (1x, 2x, 4x)\r\n" +
                    "Can also change the floor and ceil height limit\r\n(max ceil limit is 32,768 and max floor limit is -32,767)\r\n" +
                    "Adjust mario walls and floor collision steps.\r\n" +
                    "Adds new water type as collision.\r\n" +
                    "Adds new platform displacement (inertia, now works properly).\r\n" +
                    "Cutscene objects now use their floor detection instead of Mario in lever areas.\r\n" +
                    "Fixes invisible walls, unreferenced walls, surface cucking, wall overlaps, slopes, etc.\r\n"+
                    "Fixes world scale that causes level to wrap around once you hit bound limits.",
                    "9E5E29F106C7FAAD48B0CA15A2569DB9"
                };

                /// <summary>
                /// Used only by Render96ex.master. Its version slot combines two versions with "/".
                /// </summary>
                public static string[] extended_moveset_v1_03b_Render96ex_or_v_101a_Render96 = new string[]
                {
                    "Extended Moveset",
                    "1.03b/1.01a Render96",
                    "Larkspur, Oswin, Rudger",
                    "A mod for Super Mario 64 that attempts to add various new moves for Mario from games like Sunshine and Odyssey without replacing any existing ones. The aim is to have each addition be balanced, natural, fitting, and (most of all) fun to use. Many of these changes were inspired by (and in some cases direct recreations of) Tobin's moveset changes for Super Mario Odyssey 64 and Super Mario 64 Land, but there's some new stuff here too."
                };

                /// <summary>
                /// Used by sm64ex.nightly and sm64rt.master. Its description matches the other two
                /// extended_moveset_ entries word for word.
                /// </summary>
                public static string[] extended_moveset_v1_03b_sm64ex = new string[]
                {
                    "Extended Moveset",
                    "1.03b",
                    "Larkspur, Oswin, Rudger",
                    "A mod for Super Mario 64 that attempts to add various new moves for Mario from games like Sunshine and Odyssey without replacing any existing ones. The aim is to have each addition be balanced, natural, fitting, and (most of all) fun to use. Many of these changes were inspired by (and in some cases direct recreations of) Tobin's moveset changes for Super Mario Odyssey 64 and Super Mario 64 Land, but there's some new stuff here too.",
                    "6406BB0BE5C57268E81BD147C0133D8E"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master. Its version slot is "8", while the other two
                /// extended_moveset_ entries use dotted versions.
                /// </summary>
                public static string[] extended_moveset_sm64ex_alo_master_v8 = new string[]
                {
                    "Extended Moveset",
                    "8",
                    "Larkspur, Denholm, Rudger",
                    "A mod for Super Mario 64 that attempts to add various new moves for Mario from games like Sunshine and Odyssey without replacing any existing ones. The aim is to have each addition be balanced, natural, fitting, and (most of all) fun to use. Many of these changes were inspired by (and in some cases direct recreations of) Tobin's moveset changes for Super Mario Odyssey 64 and Super Mario 64 Land, but there's some new stuff here too.",
                    "53637FCDC60EA0E9C0F45CEACC2B0883"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master.
                /// </summary>
                public static string[] extreme_fixes_v6 = new string[]
                {
                    "Extreme Fixes",
                    "6",
                    "Denholm, Rudger",
                    "A patch that contains fixes for Mario's physics and oversights used in speedruns.\r\nProbably a patch you don't want to apply if you like SM64 glitches.",
                    "7A399B4D1AD6FC3A5E8CF46EF53224AA"
                };

                /// <summary>
                /// Used by Moon64.main, Render96ex.master, Saturn.legacy, sm64ex.nightly and
                /// sm64rt.master.
                /// </summary>
                public static string[] increase_delay_on_credits = new string[]
                {
                    "Increase Delay on Credits",
                    "1",
                    "Wendel",
                    "This manually increases the transition time between cutscenes in the credits to more accurately match the original game. Now the credits won't end before the credits music, and \"Thank you so much for playing my game\" will be timed properly.",
                    "98DF2D2FCC8BA98C0D036EE56A328A30"
                };

                /// <summary>
                /// Used by Render96ex.master, Saturn.legacy, sm64ex.nightly, sm64ex_alo.master and
                /// sm64rt.master.
                /// </summary>
                public static string[] increase_delay_on_star_select = new string[]
                {
                    "Increase Delay on Star Select",
                    "1",
                    "Wendel",
                    "Increases the delay after selecting a star, so now you can hear \"Let's-a go\" and the sound effect that goes with it without them cutting out early.",
                    "E37E94144F4020124A4DBFEA4FB8BACB"
                };

                /// <summary>
                /// Used by Render96ex.master, Saturn.legacy, sm64ex.nightly and sm64rt.master; its
                /// version slot is "2".
                /// </summary>
                public static string[] leave_ending_screen = new string[]
                {
                    "Leave Ending Screen",
                    "2",
                    "Wendel",
                    "Lets you press pause on the ending screen to reset the game.",
                    "37D9DD6D85C1033F44309CA2E66F07D4"
                };

                /// <summary>
                /// The most widely used patch, in 10 of the 13 bases. It is absent only from
                /// sm64ex_coop.coop, sm64ex_coop_dev.coop and sm64plus.master, whose Patches arrays
                /// are empty. The + joins two literals into the single description element.
                /// </summary>
                public static string[] nonstop_mode_always_enabled = new string[]
                {
                    "Non-Stop Mode Always Enabled",
                    "1",
                    "Wendel",
                    "Makes you stay in a level after collecting a star.\r\n" +
                    "Doesn't play any animation or dialog box and your momentum upon grabbing a star is uninterrupted. The game autosaves when you collect a star in this mode. Holding L still makes you exit the level as normal.",
                    "92E9441969E53EB680A7C55E29FBC6D0"
                };

                /// <summary>
                /// Used only by Saturn.legacy. The four omm_ entries share the name, author and
                /// description slots, so their version slots and fields are what separate them.
                /// </summary>
                public static string[] omm_7_0_9_rev_2 = new string[]
                {
                    "Odyssey Mario's Moveset",
                    "7.0.9 Rev 2",
                    "Harlow, Oswin, Corvel",
                    "- New stars (collect 120 stars and defeat Bowser 3)\r\n- Unlockable Peach\r\n- Super Mario Odyssey moves, e.g. Cappy Throw, Ground Pound Jump, Roll\r\n- Super Mario Odyssey mechanics, e.g. Capture, health system, being able to collect all stars without exiting a level\r\n- Much more",
                    "7A10072183180523D91E8028B23CFF55"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master.
                /// </summary>
                public static string[] omm_7_1_0_rev_5 = new string[]
                {
                    "Odyssey Mario's Moveset",
                    "7.1.0 Rev 5",
                    "Harlow, Oswin, Corvel",
                    "- New stars (collect 120 stars and defeat Bowser 3)\r\n- Unlockable Peach\r\n- Super Mario Odyssey moves, e.g. Cappy Throw, Ground Pound Jump, Roll\r\n- Super Mario Odyssey mechanics, e.g. Capture, health system, being able to collect all stars without exiting a level\r\n- Much more",
                    "4F83C5A06B73197D47B1A462D6082B2A"
                };

                /// <summary>
                /// Used by Render96ex.master and sm64ex.nightly. Its version slot lists three
                /// versions separated by "/".
                /// </summary>
                public static string[] omm_7_1_0_rev_5_or_7_0_9_rev_2_or_5_1_2 = new string[]
                {
                    "Odyssey Mario's Moveset",
                    "7.1.0 Rev 5/7.0.9 Rev 2/5.1.2",
                    "Harlow, Oswin, Corvel",
                    "- New stars (collect 120 stars and defeat Bowser 3)\r\n- Unlockable Peach\r\n- Super Mario Odyssey moves, e.g. Cappy Throw, Ground Pound Jump, Roll\r\n- Super Mario Odyssey mechanics, e.g. Capture, health system, being able to collect all stars without exiting a level\r\n- Much more"
                };

                /// <summary>
                /// Used only by tester_rt64alpha, which is where that branch's patch list differs
                /// from tester's.
                /// </summary>
                public static string[] omm_7_1_0_rev_5_or_7_0_9_rev_2 = new string[]
                {
                    "Odyssey Mario's Moveset",
                    "7.1.0 Rev 5/7.0.9 Rev 2",
                    "Harlow, Oswin, Corvel",
                    "- New stars (collect 120 stars and defeat Bowser 3)\r\n- Unlockable Peach\r\n- Super Mario Odyssey moves, e.g. Cappy Throw, Ground Pound Jump, Roll\r\n- Super Mario Odyssey mechanics, e.g. Capture, health system, being able to collect all stars without exiting a level\r\n- Much more"
                };

                /// <summary>
                /// Used by six bases: Moon64.main, Render96ex.master, Saturn.legacy, sm64ex.master,
                /// sm64ex.nightly and sm64rt.master.
                /// </summary>
                public static string[] pitch_shifting_removal = new string[]
                {
                    "Pitch Shifting Removal",
                    "1",
                    "Ambrell",
                    "Changes Mario's voice to sound like the actual recordings instead of pitching them up.",
                    "D59BA5C2C9F8D1E39798D648B9A0CCDD"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master.
                /// </summary>
                public static string[] red_coin_value_dist_v3 = new string[]
                {
                    "Red Coin Value Dist",
                    "3",
                    "Denholm",
                    "Adds \"RED\" value in the bottom left-hand corner of the screen to see how close the nearest red coin is. Inspired by a ROM hack called Another Mario Adventure.",
                    "468A0CFBA01AC211C57129790CE2B1A3"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master; the controls in the description are split with
                /// \r\n inside one literal.
                /// </summary>
                public static string[] thwomp_simulator_v6 = new string[]
                {
                    "Thwomp Simulator",
                    "6",
                    "Gatsby7 on soundcloud xd, Denholm, Rudger",
                    "Play as Thwomp and squash Mario. Go for the highest score.\r\n\r\nControls:\r\nJump: attack\r\nL: restart",
                    "AEAB9B6CC55C13F2AB08EE3F07D59BE5"
                };

                /// <summary>
                /// Used by Render96ex.master, Saturn.legacy, sm64ex.nightly, sm64ex_alo.master and
                /// sm64rt.master.
                /// </summary>
                public static string[] tight_controls = new string[]
                {
                    "Tight Controls",
                    "1",
                    "Selby",
                    "Tightens the turning circle of Mario's movement.",
                    "2B12FF801F5819327D3399AACD30ADE0"
                };

                /// <summary>
                /// Used by Render96ex.master, Saturn.legacy, sm64ex.nightly and sm64rt.master. Its
                /// version slot "2.4 Hotfix" mixes digits and words.
                /// </summary>
                public static string[] time_trials_2_4_hotfix = new string[]
                {
                    "Time Trials",
                    "2.4 Hotfix",
                    "Harlow, Wendel",
                    "· When you enter a course, a timer starts. This timer is located in the bottom of the screen and shows the elapsed time from the start of the level.\r\nCollect a star as fast as possible to record your time. This time is then saved to a separate file inside your save folder instead of the main save file, meaning you don't require to enable \"Text Saves\".\r\n· You can see your best recorded times for each course by opening the pause menu inside the Castle walls.\r\nIf you collect the seven stars of a course (including 100 coins star), the total time for this course will be displayed as well.\r\nIf you finish all the stages of the game, including Bowser 3, the final time will appear in the bottom-right corner.\r\n· In addition, the best time of an act is shown above the selected star in the act selection menu (the white screen when you enter a painting).",
                    "F94EBEF6F4D46B6F558A9750008C4595"
                };

                /// <summary>
                /// Used only by sm64ex_alo.master, as the last entry in its patch list.
                /// </summary>
                public static string[] tree_shadows_v2 = new string[]
                {
                    "Tree Shadows",
                    "2",
                    "Denholm",
                    "Adds true shadows to trees. Gets rid of \"fake shadows\" rendered in levels.",
                    "E3E739CC7CA3CD5C1DEFBFADDE78AB26"
                };

                /// <summary>
                /// Used by sm64ex.nightly and sm64rt.master, last in both lists. Its version slot
                /// "Final" holds no digits at all.
                /// </summary>
                public static string[] wts_ex = new string[]
                {
                    "Waluigi's Taco Stand",
                    "Final",
                    "Oswin, Tobin Varga",
                    "Adds a warp pipe to Castle Grounds. Enter the warp pipe to access new levels. Follow the recipe to complete the hack.",
                    "DDF072066B9EC9F63ECF70CDE83BD73E"
                };
            }

            /// <summary>
            /// Holds one static string per option. Bases store the value, not the field name, in
            /// MiscOptions, so matching must compare against the field's value;
            /// Kaze_MOP_Objects_Port, for one, holds text that does not spell its field name. Each
            /// field is declared on its own line, one per member.
            /// </summary>
            public struct MiscOption
            {
                public static string A_Btn_Drain = "A Btn Drain";
                public static string B_Btn_Drain = "B Btn Drain";
                /// <summary>
                /// Offered by Moon64.main, Render96ex.master, sm64ex.master, sm64ex.nightly and
                /// sm64rt.master.
                /// </summary>
                public static string Better_Camera = "Better Camera";
                public static string Buffed_Enemies = "Buffed Enemies";
                public static string Chaos_Lite = "Chaos Lite";
                public static string Coins_No_Heal = "Coins No Heal";
                /// <summary>
                /// Offered only by sm64plus.master, where it is the sole option.
                /// </summary>
                public static string Custom_Textures = "Custom Textures";
                public static string Daredevil = "Daredevil";
                /// <summary>
                /// Offered by 11 bases; only sm64_port.master and sm64plus.master leave it out.
                /// </summary>
                public static string Debug = "Debug";
                /// <summary>
                /// Offered by Render96ex.master, both sm64ex factories, sm64ex_alo.master and
                /// sm64rt.master.
                /// </summary>
                public static string Discord_RPC = "Discord RPC";
                public static string Double_Koopa_Speed = "Double Koopa Speed";
                public static string Double_Lava_Dmg = "Double Lava Dmg";
                public static string Drain_HP_Constant = "Drain HP Constant";
                /// <summary>
                /// Offered by Render96ex.master, both sm64ex factories, sm64ex_alo.master and both
                /// coop factories; it is the one option of Render96ex.master that sm64rt.master
                /// lacks.
                /// </summary>
                public static string External_Data = "External Data";
                public static string Green_Demon = "Green Demon";
                public static string Hardcore = "Hardcore";
                /// <summary>
                /// Offered only by sm64ex_alo.master, where it is listed first.
                /// </summary>
                public static string High_FPS_PC = "High FPS PC";
                /// <summary>
                /// Offered only by sm64ex_alo.master.
                /// </summary>
                public static string Kaze_MOP_Objects_Port = "Tobin MOP Objects Port";
                public static string Level_Select = "Level Select";
                public static string Move_Badge = "Move Badge";
                /// <summary>
                /// Offered by Moon64.main, Render96ex.master, both sm64ex factories,
                /// sm64ex_alo.master and sm64rt.master.
                /// </summary>
                public static string No_Drawing_Distance = "No Drawing Distance";
                public static string Super_Mode = "Super Mode";
                /// <summary>
                /// Offered by Render96ex.master, Saturn.legacy, both sm64ex factories,
                /// sm64ex_alo.master and sm64rt.master.
                /// </summary>
                public static string Text_Saves = "Text Saves";
                /// <summary>
                /// Offered by Moon64.main, all three Render96ex factories, both sm64ex factories
                /// and sm64rt.master.
                /// </summary>
                public static string Texture_Fix = "Texture Fix";
                /// <summary>
                /// Offered only by Render96ex.tester and tester_rt64alpha, last in both option
                /// lists.
                /// </summary>
                public static string Transparency_GL = "Transparency GL";
                /// <summary>
                /// Offered by 10 bases; it is absent from sm64_port.master, sm64ex_alo.master and
                /// sm64plus.master.
                /// </summary>
                public static string Windows_Console = "Windows Console";
                public static string Z_Btn_Drain = "Z Btn Drain";
            }

            /// <summary>
            /// Holds six level entries with three slots each: name, authors and link. The authors
            /// slot is one comma-separated string, not separate elements. Four of the entries are
            /// used by 11 bases; Render96_Bowser_2 and Render96_Cool_Cool_Mountain are used by 12,
            /// because sm64plus.master lists only those two.
            /// </summary>
            public struct Level
            {
                /// <summary>
                /// Present in every base except sm64_port.master, whose Levels array is empty, and
                /// sm64plus.master.
                /// </summary>
                public static string[] Render96_Bob_omb_Battlefield = new string[]
                {
                    "Render96 Bob-omb Battlefield",
                    "Stellan, Carver, Merrow",
                    "https://youtu.be/uJiKlXhPbRI"
                };

                /// <summary>
                /// Present in the same 11 bases as Render96_Bob_omb_Battlefield.
                /// </summary>
                public static string[] Render96_Bowser_1 = new string[]
                {
                    "Render96 Bowser 1",
                    "Corvel, Ingram",
                    "https://youtu.be/uJiKlXhPbRI"
                };

                /// <summary>
                /// One of the two levels sm64plus.master lists, so it appears in 12 bases.
                /// </summary>
                public static string[] Render96_Bowser_2 = new string[]
                {
                    "Render96 Bowser 2",
                    "Merrow, Stellan",
                    "https://youtu.be/uJiKlXhPbRI"
                };

                /// <summary>
                /// Its name slot itself contains a comma, so splitting joined level names on commas
                /// would cut this one in two. It appears in 12 bases.
                /// </summary>
                public static string[] Render96_Cool_Cool_Mountain = new string[]
                {
                    "Render96 Cool, Cool Mountain",
                    "Stellan, Milbrook, Merrow",
                    "https://youtu.be/uJiKlXhPbRI"
                };

                /// <summary>
                /// Present in the 11 bases that list all six levels.
                /// </summary>
                public static string[] Render96_Jolly_Roger_Bay = new string[]
                {
                    "Render96 Jolly Roger Bay",
                    "Stellan",
                    "https://youtu.be/uJiKlXhPbRI"
                };

                /// <summary>
                /// Its authors slot holds four names in a single comma-separated string at index 1.
                /// </summary>
                public static string[] Render96_Whomps_Fortress = new string[]
                {
                    "Render96 Whomp's Fortress",
                    "Auden, Stellan, Milbrook, Marrit",
                    "https://youtu.be/uJiKlXhPbRI"
                };
            }

            /// <summary>
            /// Holds six conversion entries with three slots each, in the layout noted below. The
            /// first entry, Chao_Bandstand, is used only by sm64ex.nightly. Bases that list no
            /// conversions use a zero-length array rather than null.
            /// </summary>
            public struct Conversion
            {
                ///(Conversion Name, Author, VideoLink)
                public static string[] Chao_Bandstand = new string[]
                {
                    "Chao Bandstand",
                    "Ellery 🐇, Bastian, Prosper",
                    "https://youtu.be/oeAgAAtaBaU"
                };

                /// <summary>
                /// Used only by Render96ex.master. It shares the name and author slots with
                /// Render96Other and differs only in the last slot.
                /// </summary>
                public static string[] Render96Master = new string[]
                {
                    "Render96",
                    "Corvel, et al.",
                    "https://youtu.be/LojUTDalfUY"
                };

                /// <summary>
                /// Used only by sm64ex.nightly, the counterpart of Render96Master for that base.
                /// </summary>
                public static string[] Render96Other = new string[]
                {
                    "Render96",
                    "Corvel, et al.",
                    "https://youtu.be/uJiKlXhPbRI"
                };

                /// <summary>
                /// Used only by sm64ex.nightly.
                /// </summary>
                public static string[] SM64_Sonic_Edition_Plus = new string[]
                {
                    "SM64: Sonic Edition Plus!",
                    "Ellery 🐇, Redmond (Ivo)",
                    "https://youtu.be/p29PgbayPYk"
                };

                /// <summary>
                /// Used by sm64ex.nightly and sm64rt.master, and the only conversion sm64rt.master
                /// lists.
                /// </summary>
                public static string[] Super_Mario_MoonShine_64_Other = new string[]
                {
                    "Super Mario MoonShine 64",
                    "Kilbride, Oswin, Castor",
                    "https://youtu.be/x7DF-IiBvQY"
                };

                /// <summary>
                /// Used by Render96ex.master and sm64ex.nightly, last in both conversion lists.
                /// </summary>
                public static string[] Super_Oney_64 = new string[]
                {
                    "Super Oney 64",
                    "Quenby",
                    "https://youtu.be/iLRLGPnv3k8"
                };
            }

            /// <summary>
            /// Holds texture-pack names in two layers. The nested All holds one string per pack,
            /// and the three arrays below pick from it per base. Base.Textures is a flat string[],
            /// unlike the jagged arrays used for patches and models.
            /// </summary>
            public struct Texture
            {
                /// <summary>
                /// As a separate nested type, All has its static fields set before any of them is
                /// first read. The Moon64, Others and sm64ex_alo initializers therefore see every
                /// value, regardless of where they sit in the file.
                /// </summary>
                public struct All
                {
                    /// <summary>
                    /// One declaration creates 19 string fields. Several values do not spell their
                    /// field names, so look a pack up by field, not by typing its name.
                    /// </summary>
                    public static string
                        Beta_HUD = "Beta HUD",
                        Beta_Icons = "Beta Icons",
                        Cleaner_Aesthetics = "Cleaner Aesthetics",
                        Hypatia_Mario_Craft = "Ottoline Mario Craft",
                        Inverted_Textures = "Inverted Textures",
                        JappaWakka_and_Admentus_HD = "Barnaby and Colwyn HD",
                        Minecraft = "Minecraft",
                        MollyMutt_Texture_Pack = "Tansy Texture Pack",
                        OwOify_Project_WIP = "OwOify Project WIP",
                        p3st_Texture_Pack = "Quade Texture Pack",
                        Realistic = "Realistic",
                        Render96_Downscaled = "Render96 Downscaled",
                        Render96_HD = "Render96 HD",
                        Render96_HD_B_side = "Render96 HD B-side",
                        RESRGAN_N64_Faithful = "RESRGAN N64 Faithful",
                        SM64_HDS = "SM64 HDS",
                        SM64_Redrawn = "SM64 Redrawn",
                        Star_Road_HD = "Star Road HD",
                        Super_Google_64 = "Super Google 64";
                }

                /// <summary>
                /// Eleven names, used only by Moon64.main. It leaves out Hypatia_Mario_Craft,
                /// JappaWakka_and_Admentus_HD, MollyMutt_Texture_Pack, p3st_Texture_Pack,
                /// Render96_HD_B_side, RESRGAN_N64_Faithful and SM64_Redrawn, which Others has.
                /// </summary>
                public static string[] Moon64 = new string[]
                {
                    BuildBases.C.Texture.All.Beta_HUD,
                    BuildBases.C.Texture.All.Beta_Icons,
                    BuildBases.C.Texture.All.Cleaner_Aesthetics,
                    BuildBases.C.Texture.All.Inverted_Textures,
                    BuildBases.C.Texture.All.Minecraft,
                    BuildBases.C.Texture.All.OwOify_Project_WIP,
                    BuildBases.C.Texture.All.Realistic,
                    BuildBases.C.Texture.All.Render96_Downscaled,
                    BuildBases.C.Texture.All.Render96_HD,
                    BuildBases.C.Texture.All.SM64_HDS,
                    BuildBases.C.Texture.All.Super_Google_64,
                };

                /// <summary>
                /// Thirteen names in one array instance shared by 10 bases, so an element written
                /// through any one of those bases changes it for all 10.
                /// </summary>
                public static string[] Others = new string[]
                {
                    BuildBases.C.Texture.All.Beta_HUD,
                    BuildBases.C.Texture.All.Cleaner_Aesthetics,
                    BuildBases.C.Texture.All.Hypatia_Mario_Craft,
                    BuildBases.C.Texture.All.JappaWakka_and_Admentus_HD,
                    BuildBases.C.Texture.All.Minecraft,
                    BuildBases.C.Texture.All.MollyMutt_Texture_Pack,
                    BuildBases.C.Texture.All.OwOify_Project_WIP,
                    BuildBases.C.Texture.All.p3st_Texture_Pack,
                    BuildBases.C.Texture.All.Render96_Downscaled,
                    BuildBases.C.Texture.All.Render96_HD,
                    BuildBases.C.Texture.All.Render96_HD_B_side,
                    BuildBases.C.Texture.All.RESRGAN_N64_Faithful,
                    BuildBases.C.Texture.All.SM64_Redrawn,
                };

                /// <summary>
                /// Others' 13 names in the same order plus Star_Road_HD at the end, 14 in all. It
                /// is a separate array used only by sm64ex_alo.master.
                /// </summary>
                public static string[] sm64ex_alo = new string[]
                {
                    BuildBases.C.Texture.All.Beta_HUD,
                    BuildBases.C.Texture.All.Cleaner_Aesthetics,
                    BuildBases.C.Texture.All.Hypatia_Mario_Craft,
                    BuildBases.C.Texture.All.JappaWakka_and_Admentus_HD,
                    BuildBases.C.Texture.All.Minecraft,
                    BuildBases.C.Texture.All.MollyMutt_Texture_Pack,
                    BuildBases.C.Texture.All.OwOify_Project_WIP,
                    BuildBases.C.Texture.All.p3st_Texture_Pack,
                    BuildBases.C.Texture.All.Render96_Downscaled,
                    BuildBases.C.Texture.All.Render96_HD,
                    BuildBases.C.Texture.All.Render96_HD_B_side,
                    BuildBases.C.Texture.All.RESRGAN_N64_Faithful,
                    BuildBases.C.Texture.All.SM64_Redrawn,
                    BuildBases.C.Texture.All.Star_Road_HD,
                };
            }

            /// <summary>
            /// Holds model entries with four slots each: group, name, authors and link. Slot 0
            /// matches the struct that declares the entry, not the character in its name;
            /// Mario.Luigi has "Mario" at index 0, while Luigi.Render96_Luigi has "Luigi". Bases
            /// mix groups in one ModelPacks array, so slot 0 is the only way to tell groups apart
            /// inside it.
            /// </summary>
            public struct Model
            {
                /// <summary>
                /// Every entry in this struct has "Pack" at index 0.
                /// </summary>
                public struct Pack
                {
                    /// <summary>
                    /// Used by 11 bases; only the two coop factories leave it out.
                    /// </summary>
                    public static string[] A_Hat_in_SM64 = new string[]
                    {
                        "Pack",
                        "A Hat in SM64",
                        "Ferrand, Rudger, Corvel",
                        "https://youtu.be/lcPRWywC0nc",
                    };

                    /// <summary>
                    /// Used by Render96ex.master, tester, tester_rt64alpha, Saturn.legacy,
                    /// sm64ex.nightly and both coop factories.
                    /// </summary>
                    public static string[] Allergic_To_Mountains_64 = new string[]
                    {
                        "Pack",
                        "Allergic To Mountains 64",
                        "Imogen, Brisket, Nolle, Ulric, Perrin, Kesten, Halden, Vesper, Corvel",
                        "https://youtu.be/NOLUhYhF-4I",
                    };

                    /// <summary>
                    /// Used only by Render96ex.master. It matches Render96Other in every slot but
                    /// the last.
                    /// </summary>
                    public static string[] Render96Master = new string[]
                    {
                        "Pack",
                        "Render96",
                        "Corvel, et al.",
                        "https://youtu.be/LojUTDalfUY",
                    };

                    /// <summary>
                    /// Used by tester, tester_rt64alpha, Saturn.legacy, sm64ex.nightly and both
                    /// coop factories.
                    /// </summary>
                    public static string[] Render96Other = new string[]
                    {
                        "Pack",
                        "Render96",
                        "Corvel, et al.",
                        "https://youtu.be/uJiKlXhPbRI",
                    };

                    /// <summary>
                    /// Used only by Saturn.legacy and sm64ex.nightly.
                    /// </summary>
                    public static string[] SM64_EX_Revamped = new string[]
                    {
                        "Pack",
                        "SM64 EX Revamped",
                        "Caddock, Milbrook, et al.",
                        "https://youtu.be/G8QxalY0EEY",
                    };

                    /// <summary>
                    /// Used by the same seven bases as Allergic_To_Mountains_64. Its authors slot
                    /// is a single string.
                    /// </summary>
                    public static string[] Smoothio_64 = new string[]
                    {
                        "Pack",
                        "Smoothio 64",
                        "Ulric, Orlan, Halden, Brisket, 【Tresk】, Essary, Wyland, Ansel, Garrow, Corvel, Pemberly",
                        "https://youtu.be/1fuqGGrO5T8",
                    };

                    /// <summary>
                    /// Used by the same seven bases as Allergic_To_Mountains_64 and Smoothio_64.
                    /// </summary>
                    public static string[] VaniLla96 = new string[]
                    {
                        "Pack",
                        "VaniLla96",
                        "Rosalind❤, Thackery, Bexley, Corwin, Halvard, Linwood, Nintendo",
                        "https://modgallery.example/images/vanilla96.png",
                    };

                    /// <summary>
                    /// Keeps the four-slot shape of the other entries, with every slot the empty
                    /// string, so reads by index behave as they do for any entry.
                    /// </summary>
                    public static string[] Empty = new string[] { "", "", "", "" };
                }

                /// <summary>
                /// Every entry here has "Mario" at index 0, including Luigi, Low_Poly_Promo_Luigi,
                /// Waluigi_Render96 and Wario_Render96.
                /// </summary>
                public struct Mario
                {
                    /// <summary>
                    /// Used by Render96ex.master, tester, tester_rt64alpha, Saturn.legacy,
                    /// sm64ex.nightly and both coop factories.
                    /// </summary>
                    public static string[] Allergic_To_Mountains_64_Mario = new string[]
                    {
                        "Mario",
                        "Allergic To Mountains 64 Mario",
                        "Imogen, Vesper, Corvel",
                        "https://youtu.be/NOLUhYhF-4I",
                    };

                    /// <summary>
                    /// Used by 11 bases; only the two coop factories leave it out.
                    /// </summary>
                    public static string[] Beta_Mario = new string[]
                    {
                        "Mario",
                        "Beta Mario",
                        "Esmond, Marrit",
                        "https://twitter.com/Tiverton/status/1291897106756767747",
                    };

                    /// <summary>
                    /// Used by the same 11 bases as Beta_Mario.
                    /// </summary>
                    public static string[] Bow_Kid = new string[]
                    {
                        "Mario",
                        "Bow Kid",
                        "Ferrand, Rudger, Corvel",
                        "https://youtu.be/boMnFp739tk"
                    };

                    /// <summary>
                    /// Used by the same 11 bases as Beta_Mario.
                    /// </summary>
                    public static string[] Hat_Kid = new string[]
                    {
                        "Mario",
                        "Hat Kid",
                        "Ferrand, Rudger, Corvel",
                        "https://youtu.be/A8DXsdOvQuU"
                    };

                    /// <summary>
                    /// One of the two entries listed by all 13 bases; HD_Mario is the other.
                    /// </summary>
                    public static string[] Hatsune_Maiku = new string[]
                    {
                        "Mario",
                        "Hatsune Maiku",
                        "Aldous, Thessaly",
                        "https://modgallery.example/images/hatsune_maiku.png",
                    };

                    /// <summary>
                    /// Listed by all 13 bases, and one of only two general Model.Mario entries the
                    /// coop factories keep.
                    /// </summary>
                    public static string[] HD_Mario = new string[]
                    {
                        "Mario",
                        "HD Mario",
                        "Maddox",
                        "https://youtu.be/0N8RiOaC6vs",
                    };

                    /// <summary>
                    /// Used by 11 bases. It matches Luigi.Low_Poly_Promo_Luigi in name, authors and
                    /// link, so the two differ only in slot 0, and all three Render96ex factories
                    /// list both.
                    /// </summary>
                    public static string[] Low_Poly_Promo_Luigi = new string[]
                    {
                        "Mario",
                        "Low Poly Promo Luigi",
                        "Quenby",
                        "https://twitter.com/Quenby/status/1321253217355788288",
                    };

                    /// <summary>
                    /// Used by the same 11 bases as Beta_Mario.
                    /// </summary>
                    public static string[] Low_Poly_Promo_Mario = new string[]
                    {
                        "Mario",
                        "Low Poly Promo Mario",
                        "Quenby",
                        "https://twitter.com/Quenby/status/1318391358743171072",
                    };

                    /// <summary>
                    /// Used by 11 bases; slot 0 is "Mario", so it counts in the Mario group even
                    /// though the model is named Luigi.
                    /// </summary>
                    public static string[] Luigi = new string[]
                    {
                        "Mario",
                        "Luigi",
                        "Radley, Sorrel, Fairfax",
                        "https://i.imgur.com/zQjzoSe.png",
                    };

                    /// <summary>
                    /// Used by the same 11 bases as Beta_Mario.
                    /// </summary>
                    public static string[] Mario_Kart_8_Mario = new string[]
                    {
                        "Mario",
                        "Mario Kart 8 Mario",
                        "Kilbride",
                        "https://modgallery.example/images/mario_kart_8_mario.png",
                    };

                    /// <summary>
                    /// Used by the same 11 bases as Beta_Mario.
                    /// </summary>
                    public static string[] Mawio = new string[]
                    {
                        "Mario",
                        "Mawio",
                        "Ferrand",
                        "https://youtu.be/LahsuFZpzgI",
                    };

                    /// <summary>
                    /// Used by nine bases; sm64_port.master, sm64plus.master and both coop
                    /// factories leave it out.
                    /// </summary>
                    public static string[] Odyssey_Mario = new string[]
                    {
                        "Mario",
                        "Odyssey Mario",
                        "Caddock, Brenna",
                        "https://modgallery.example/images/odyssey_mario.png",
                    };

                    /// <summary>
                    /// Used by the same 11 bases as Beta_Mario.
                    /// </summary>
                    public static string[] Old_School_HD_Mario = new string[]
                   {
                        "Mario",
                        "Old School HD Mario",
                        "Cadogan, Corvel",
                        "https://youtu.be/epTc1K4j88g",
                   };

                    /// <summary>
                    /// Used by the same 11 bases as Beta_Mario.
                    /// </summary>
                    public static string[] Realistic_Mario = new string[]
                    {
                        "Mario",
                        "Realistic Mario",
                        "Imogen",
                        "https://youtu.be/aRzB8Z9yYJc",
                    };

                    /// <summary>
                    /// Used by Render96ex.master, tester, tester_rt64alpha, Saturn.legacy,
                    /// sm64ex.nightly and both coop factories.
                    /// </summary>
                    public static string[] Render96_Mario = new string[]
                    {
                        "Mario",
                        "Render96 Mario",
                        "Elspeth, Corvel, Garrow, Loxley",
                        "https://youtu.be/uJiKlXhPbRI",
                    };

                    /// <summary>
                    /// Used by the same seven bases as Render96_Mario.
                    /// </summary>
                    public static string[] Smoothio_64_Mario = new string[]
                    {
                        "Mario",
                        "Smoothio 64 Mario",
                        "Orlan, Ulric",
                        "https://youtu.be/1fuqGGrO5T8",
                    };

                    /// <summary>
                    /// Used by the same seven bases as Render96_Mario.
                    /// </summary>
                    public static string[] VaniLla96_Mario = new string[]
                    {
                        "Mario",
                        "VaniLla96 Mario",
                        "Nintendo, Rosalind❤",
                        "https://modgallery.example/images/vanilla96_mario.png",
                    };

                    /// <summary>
                    /// Used by nine bases. Luigi.Waluigi_Render96 differs from it only in slot 0,
                    /// and all three Render96ex factories list both.
                    /// </summary>
                    public static string[] Waluigi_Render96 = new string[]
                    {
                        "Mario",
                        "Waluigi (Render96)",
                        "Hartigan, 【Tresk】",
                        "https://youtu.be/Sbz6GN1TxaQ"
                    };

                    /// <summary>
                    /// Used by the same nine bases as Waluigi_Render96 here. Its name slot differs
                    /// from Wario.Render96_Wario's, so they are two separate entries.
                    /// </summary>
                    public static string[] Wario_Render96 = new string[]
                    {
                        "Mario",
                        "Wario (Render96)",
                        "Corwin, 【Tresk】, Brenna",
                        "https://modgallery.example/images/wario_r96.png",
                    };

                    /// <summary>
                    /// Same four-slot shape as the entries above, with every slot the empty string.
                    /// </summary>
                    public static string[] Empty = new string[] { "", "", "", "" };
                }

                /// <summary>
                /// Holds a single entry, with "Peach" at index 0.
                /// </summary>
                public struct Peach
                {
                    /// <summary>
                    /// Used by Render96ex.master, tester_rt64alpha, Saturn.legacy and
                    /// sm64ex.nightly; Render96ex.tester omits it. It is a different entry from
                    /// Other.HD_Peach, and several bases list both.
                    /// </summary>
                    public static string[] Render96_Peach = new string[]
                    {
                        "Peach",
                        "Render96 Peach",
                        "Corvel, Harlow, Penrose, Ingram",
                        "https://modgallery.example/images/render96_peach.png",
                    };
                }

                /// <summary>
                /// Each base lists either Luigi.Empty or some of these entries, never both. Eight
                /// bases take Empty, and Render96ex's three factories and both coop factories take
                /// real entries.
                /// </summary>
                public struct Luigi
                {
                    /// <summary>
                    /// Used by Render96ex.master, tester, tester_rt64alpha and both coop factories.
                    /// </summary>
                    public static string[] Allergic_To_Mountains_64_Luigi = new string[]
                    {
                        "Luigi",
                        "Allergic To Mountains 64 Luigi",
                        "Imogen, Vesper",
                        "https://youtu.be/NOLUhYhF-4I",
                    };

                    /// <summary>
                    /// Used only by the three Render96ex factories, each of which also lists
                    /// Mario.Low_Poly_Promo_Luigi.
                    /// </summary>
                    public static string[] Low_Poly_Promo_Luigi = new string[]
                    {
                        "Luigi",
                        "Low Poly Promo Luigi",
                        "Quenby",
                        "https://twitter.com/Quenby/status/1321253217355788288",
                    };

                    /// <summary>
                    /// Used by the same five bases as Allergic_To_Mountains_64_Luigi.
                    /// </summary>
                    public static string[] Render96_Luigi = new string[]
                    {
                        "Luigi",
                        "Render96 Luigi",
                        "Elspeth, Corvel",
                        "https://youtu.be/uJiKlXhPbRI",
                    };

                    /// <summary>
                    /// Used by the same five bases as Allergic_To_Mountains_64_Luigi.
                    /// </summary>
                    public static string[] VaniLla96_Luigi = new string[]
                    {
                        "Luigi",
                        "VaniLla96 Luigi",
                        "Thackery, Rosalind❤",
                        "https://modgallery.example/images/vanilla96_luigi.png",
                    };

                    /// <summary>
                    /// Used only by the three Render96ex factories; slot 0 is the only difference
                    /// from Mario.Waluigi_Render96.
                    /// </summary>
                    public static string[] Waluigi_Render96 = new string[]
                    {
                        "Luigi",
                        "Waluigi (Render96)",
                        "Hartigan, 【Tresk】",
                        "https://youtu.be/Sbz6GN1TxaQ",
                    };

                    /// <summary>
                    /// Listed by Moon64.main, Saturn.legacy, sm64_port.master, both sm64ex
                    /// factories, sm64ex_alo.master, sm64plus.master and sm64rt.master. It keeps
                    /// the four-slot shape.
                    /// </summary>
                    public static string[] Empty = new string[] { "", "", "", "" };
                }

                /// <summary>
                /// Each base lists either Wario.Empty or all three entries here, never both.
                /// Render96ex.tester, tester_rt64alpha and both coop factories take the three, and
                /// the other nine bases take Empty.
                /// </summary>
                public struct Wario
                {
                    /// <summary>
                    /// Used by tester, tester_rt64alpha and both coop factories.
                    /// </summary>
                    public static string[] Allergic_To_Mountains_64_Wario = new string[]
                    {
                        "Wario",
                        "Allergic To Mountains 64 Wario",
                        "Imogen, Vesper",
                        "https://youtu.be/NOLUhYhF-4I",
                    };

                    /// <summary>
                    /// Used by the same four bases as Allergic_To_Mountains_64_Wario.
                    /// </summary>
                    public static string[] Render96_Wario = new string[]
                    {
                        "Wario",
                        "Render96 Wario",
                        "Corwin, Corvel, Wolcott, Cadogan",
                        "https://youtu.be/uJiKlXhPbRI",
                    };

                    /// <summary>
                    /// Used by the same four bases as Allergic_To_Mountains_64_Wario.
                    /// </summary>
                    public static string[] VaniLla96_Wario = new string[]
                    {
                        "Wario",
                        "VaniLla96 Wario",
                        "Bexley, Corwin",
                        "https://modgallery.example/images/vanilla96_wario.png",
                    };

                    /// <summary>
                    /// Listed by nine bases, including Render96ex.master, which has real
                    /// Model.Luigi entries but no real Model.Wario entry.
                    /// </summary>
                    public static string[] Empty = new string[] { "", "", "", "" };
                }

                /// <summary>
                /// Every entry here has "Other" at index 0.
                /// </summary>
                public struct Other
                {
                    /// <summary>
                    /// Used by 11 bases; only Render96ex.tester and tester_rt64alpha leave it out.
                    /// </summary>
                    public static string[] HD_Bowser = new string[]
                    {
                        "Other",
                        "HD Bowser",
                        "Maddox",
                        "https://youtu.be/dUR3IRbtTD4",
                    };

                    /// <summary>
                    /// Used by Render96ex.master, Saturn.legacy, sm64_port.master, both sm64ex
                    /// factories, sm64ex_alo.master and sm64plus.master.
                    /// </summary>
                    public static string[] HD_Koopa_The_Quick = new string[]
                    {
                        "Other",
                        "HD Koopa The Quick",
                        "Corwin",
                        "https://youtu.be/GaSy42A3Y18",
                    };

                    /// <summary>
                    /// Used by nine bases; sm64_port.master, sm64ex_alo.master and both coop
                    /// factories leave it out.
                    /// </summary>
                    public static string[] HD_Peach = new string[]
                    {
                        "Other",
                        "HD Peach",
                        "Corwin",
                        "https://youtu.be/lmWyIX4W7vQ",
                    };

                    /// <summary>
                    /// Same four-slot shape as the other Model entries, with every slot the empty
                    /// string.
                    /// </summary>
                    public static string[] Empty = new string[] { "", "", "", "" };
                }
            }
        }
    }
}
