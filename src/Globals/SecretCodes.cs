/*
 * Defines a fixed catalog of secret codes, each pairing trigger phrases with the response texts
 * for it, and exposes the whole catalog through SecretCode.All(). The entries are static
 * properties of S, built once on first use. Every entry but one is a private Blooper, so outside
 * code reaches it only through All(). The remaining entry, CoopDev, is public and of type Correct,
 * and its name and message are assembled at that same initialization from build-base data and from
 * a form control's text.
 */
#region

using System.Collections.Generic;
using static System.Environment;

#endregion

namespace sm64pcBuilder2.Globals
{
  internal static class SecretCodes
  {
    /// <summary>
    /// The property initializers run at most once, in declaration order, before S's properties are
    /// first read, including reads made by All(). If one throws, for instance while CoopDev reads
    /// the form control, S fails to initialize and every later access raises a
    /// TypeInitializationException.
    /// </summary>
    public struct S
    {
      // Secret Codes
      private static SecretCode AmongUs { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Among Us", Inputs = new[] { "among us", "baka", "sus" },
        Responses = new[]
        {
          "- Among Us enjoyer.", "Hey, babe, when the underwear is sus!", "Stop posting about Among Us!", "That's a bit sussy!"
        }
      };

      /// <summary>
      /// Twelve inputs, mostly single words plus one two-word phrase, and five responses. One
      /// response uses \n\n for paragraph breaks and \" to embed quotation marks.
      /// </summary>
      private static SecretCode BetterCallSaul { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Better Call Saul",
        Inputs = new[] { "better call", "goodman", "hamlin", "howard", "jimmy", "kim", "lalo", "mcgill", "nacho", "saul", "varga", "wexler" },
        Responses = new[]
        {
          "3D Saul Goodman", "It's all good, man.",
          "my client pleads\n\n\"im not the impostor, trust me bro I will scan in medbay\"",
          "Your honor, how can it be a considered a 'hate crime' if my client loved doing it",
          "Your honor, my client did not brutally murder the local blacksmith. He was doing a Hollow Knight reference!"
        }
      };

      /// <summary>
      /// Twelve inputs and fifteen responses. A single \n inside a response starts a new line of
      /// the shown text, and one response holds an accented character, which a C# string stores as
      /// ordinary UTF-16 text.
      /// </summary>
      private static SecretCode BreakingBad { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Breaking Bad",
        Inputs = new[] { "breaking bad", "cocaine", "fring", "gus", "hank", "jesse", "marie", "meth", "salamanca", "skyler", "walt", "white" },
        Responses = new[]
        {
          "DO IT, JESSE. DO IT!", "DON'T LIE TO ME WALT!\nYOU SUSSY BAKA!", "I am the danger.", "Jesee whre is the cocainer", "Jesse Pikmin", "JESSE!",
          "Jesse!\nWe have to make trenbolone", "Jesse.... where did you put the methé?", "Los Pollos Theymanos",
          "My name is Walter Hartwell White. I live at 308 Negra Arroyo Lane, Albuquerque, New Mexico, 87104.", "Nice gyno, b1tch.",
          "No they're minerals. Jesus Marie!", "Say My Name", "shut up jesser", "Sorry mr whited"
        }
      };

      /// <summary>
      /// The only public entry and the only Correct one. Its two inputs are the same word with and
      /// without a hyphen, so both spellings match. Name and the single response are built from
      /// BuildBases Repo and Root values, Environment.NewLine breaks and GpbStoreGHCreds' text.
      /// They are evaluated once at initialization, so later changes to that control's text are not
      /// picked up.
      /// </summary>
      public static SecretCode CoopDev { get; } = new()
      {
        Type = Enums.N.CodeType.Correct, Name = BuildBases.B.sm64ex_coop_dev.coop().Repo, Inputs = new[] { "coop-dev", "coopdev" },
        Responses = new[]
        {
          "Congratulations! You have just unlocked the developer version of the " + BuildBases.B.sm64ex_coop.coop().Repo + " repo, " +
          BuildBases.B.sm64ex_coop_dev.coop().Repo + "!" +
          NewLine + "\"" + My.MyProject.Forms.Sm64pcBuilder2.GpbStoreGHCreds.Text + "\" option in Options > Savable Options is recommended." +
          NewLine + NewLine + "Requirements:" + NewLine +
          "- modder/contributor/developer role in the " + BuildBases.B.sm64ex_coop.coop().Repo + " server" + NewLine +
          "- Invite from " + BuildBases.B.sm64ex_coop.coop().Root
        }
      };

      /// <summary>
      /// Thirteen inputs and thirteen responses. Several inputs are two-word phrases that keep
      /// their inner space, and one is a fragment of a longer phrase.
      /// </summary>
      private static SecretCode CrashBandicoot { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Crash Bandicoot",
        Inputs = new[]
          { "aku aku", "bandicoot", "coco", "cortex", "crash", "crunch", "elemental", "ripper roo", "tawna", "tiny tiger", "twoc", "uka uka", "wrath of" },
        Responses = new[]
        {
          "According to this, your track record for spreading evil is pathetic!",
          "Area 51?", "Bear It", "Crash Bandicoot, my old nemesis! How the heck are you? Still gathering crystals? Old habits die hard, don't they?",
          "Hot take:\nThe Wrath of Cortex is the best Crash game.", "IMBECILES! FOOLS! NINCOMPOOPS!", "N. Sanity Beach", "The Eel Deal", "Toad Village",
          "Tomb Wader", "Uka Uka and Cortex want Tiny get crystals, and bring them to big coliseum in Rome. Crash! Leave them for Tiny, or Crash get crushed!",
          "Well, well, well... if it isn't Crash Bandicoot. Welcome. I apologize for the crude means used to bring you here, but I rather expect a written invitation would have been turned down.",
          "WOAH!"
        }
      };

      /// <summary>
      /// Eight inputs and fourteen responses. Some responses use \n to split into short lines, and
      /// one uses typographic quotation marks instead of escaped straight quotes.
      /// </summary>
      private static SecretCode EarthBound { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "EarthBound",
        Inputs = new[] { "andonuts", "earthbound", "giygas", "jeff", "mother", "ness", "paula", "poo" },
        Responses = new[]
        {
          "DIG THIS BUCK-TOOTHED\nFUNKY SMELLIN' VARMINT.", "GET A WHIFF OF THIS HOT DOG.\nHOLD THE MUSTARD,\nTHEN YOUR NOSE.", "Home Sweet Home",
          "It's like living inside your gym shoes.", "Lier X. Agerate", "Moonside", "Planning Meeting for EarthBound 2.", "Runaway Five", "Saturn Valley",
          "Say, “fuzzy pickles.”", "Starman", "Tessie", "THIS FUNGUS IS NO\nFUN AT ALL.", "This\nGame\nStinks."
        }
      };

      /// <summary>
      /// Eight inputs but only two responses; the first uses \n\n to leave a blank line between its
      /// two lines.
      /// </summary>
      private static SecretCode FinalFantasy { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Final Fantasy",
        Inputs = new[] { "cloud", "final fantasy", "lockhart", "ornitier", "sephiroth", "strife", "tifa", "vivi" },
        Responses = new[]
        {
          "I CANT FUCKING TAKE IT\n\nSERIOUSLY IM AT MY LIMIT", "Sephiplush"
        }
      };

      /// <summary>
      /// Nine inputs, not in strict alphabetical order, and seven responses, some holding a
      /// typographic ellipsis character rather than three periods.
      /// </summary>
      private static SecretCode FiveNightsAtFreddys { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Five Nights at Freddy's",
        Inputs = new[] { "bonnie", "chica", "five nights", "fnaf", "freddy", "foxy", "henry", "phone guy", "purple guy" },
        Responses = new[]
        {
          "But that's just a theory… A Game Theory!", "Connection terminated.\nI'm sorry to interrupt you Elizabeth, if you still even remember that name.",
          "Devour", "Hello, hello? Uh, I wanted to record a message for you to help you get settled in on your first night.", "I LOVE LEAN!!!", "inhale",
          "The Man Behind the Slaughter"
        }
      };

      /// <summary>
      /// Eleven inputs, two of them purely numeric strings, and six responses, each opening with a
      /// speaker label; several split their dialogue with \n\n.
      /// </summary>
      private static SecretCode GoldenEye { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "GoldenEye",
        Inputs = new[] { "006", "007", "alec", "arkady", "bond", "goldeneye", "james", "natalya", "ourumov", "simonova", "trevelyan" },
        Responses = new[]
        {
          "MONEYPENNY:\n\nDo you do voodoo, James?", "MONEYPENNY:\n\nHardly a lover's leap, James. Be careful though, I hate to think of you as falling for anyone else.",
          "Natalya: James, you were wonderful!", "Trevelyan: For England, James?\n\nBond: No. For me.", "Trevelyan: Too slow, James!",
          "Valentin: Good evening, Mr. Bond. These are strange times...\n\nBond: With an ex-KGB agent meeting an M16 operative in the middle of St. Petersburg?"
        }
      };

      /// <summary>
      /// Ten inputs, covering both the spaced and the hyphenated spelling of one phrase plus a
      /// two-letter abbreviation, and eight one-line responses.
      /// </summary>
      private static SecretCode HalfLife { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Half-Life",
        Inputs = new[] { "alyx", "combine", "coomer", "freeman", "gordon", "gorgon", "half life", "half-life", "hecu", "hl" },
        Responses = new[]
        {
          "Apprehension and Evasion", "Gorgeous Freeman", "Gun Mod", "Hello, Gordon!", "Miscount Detected", "Morphine administered.", "No fuck off.", "Pick up that can."
        }
      };

      /// <summary>
      /// Three inputs and three responses, one of the smallest entries.
      /// </summary>
      private static SecretCode KingdomHearts { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Kingdom Hearts",
        Inputs = new[] { "kairi", "kingdom hearts", "sora" },
        Responses = new[]
        {
          "Congratulations, you understand hurt.", "estrogen", "SEALED AWAY FOREVER"
        }
      };

      /// <summary>
      /// Seven inputs, one a shortened stem rather than a full word, and four short one-line
      /// responses.
      /// </summary>
      private static SecretCode Kirby { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Kirby",
        Inputs = new[] { "dedede", "dee", "kirb", "marx", "meta knight", "tiff", "waddle" },
        Responses = new[]
        {
          "Buff Dedede", "Carby", "Hi!", "Poyo"
        }
      };

      /// <summary>
      /// Thirteen inputs and ten responses; one response is a long multi-paragraph exchange whose
      /// parts are separated by \n\n.
      /// </summary>
      private static SecretCode MetalGear { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Metal Gear",
        Inputs = new[]
        {
          "armstrong", "big boss", "gurlukovich", "jetstream sam", "ling", "mei", "metal gear", "olga", "raiden", "rodrigues", "samuel", "snake",
          "steven"
        },
        Responses = new[]
        {
          "Doktor, turn off my cringe inhibitors", "Imagine a world, Raiden, free of cancel culture. Where no one can call me out for my outlandish claims. A WORLD WHERE I CAN SAY THE N-WORD!",
          "Let's dance.",
          "Mei Ling: Snake! That's a ladies bathroom!\n\nSnake: I know that. I saw Meryl come in here.\n\nMei Ling: So you went in after her!? Are you some kind of pervert!? I won't let you save your mission now!\n\nSnake: Listen Mei Ling, this is the only place on this base that I can talk to Meryl alone!\n\nMei Ling: Whatever, weirdo! Don't call me again!\n\nAfter saving the game.\n\nMei Ling: ..........",
          "Memes. The DNA of the soul.", "Naked Snake", "Nanomachines, son.",
          "Raiden: That's a nice argument, Senator. Why don't you back it up with a source?\n\nArmstrong: My source is that I made it the fuck up.",
          "Snake? Snake?! SNAAAAAAAAKE!",
          "Why are we still here? Just to suffer? Every night, I can feel my leg... And my arm... even my fingers... The body I've lost... the comrades I've lost... won't stop hurting... It's like they're all still there. You feel it, too, don't you? I'm gonna make them give back our past!"
        }
      };

      /// <summary>
      /// Seven inputs and five responses; one response uses \" escapes to embed quoted words.
      /// </summary>
      private static SecretCode Metroid { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Metroid",
        Inputs = new[] { "aran", "dread", "metroid", "omega pirate", "ridley", "samus", "space pirate" },
        Responses = new[]
        {
          "Experiment status report update. Metroid project \"Dread\" is nearing the final stages of completion.", "jellyfish is helping yes", "Remember me?",
          "THE BABY", "y cant metroid crawl?"
        }
      };

      /// <summary>
      /// Three inputs, one of them a shortened stem, and two responses, the first broken with \n\n.
      /// </summary>
      private static SecretCode Morbius { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Morbius",
        Inputs = new[] { "crown", "loxias", "morb" },
        Responses = new[]
        {
          "I SWEAR TO GOD\n\nI'M ABOUT TO MORB", "It's Morbin' Time"
        }
      };

      /// <summary>
      /// Six inputs and twelve one-line responses, all written on a single source line.
      /// </summary>
      private static SecretCode PerfectDark { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Perfect Dark",
        Inputs = new[] { "datadyne", "elvis", "joanna", "laptop gun", "perfect dark", "skedar" },
        Responses = new[]
          { "Act your age, Joanna.", "Get the hell out of here!", "God's sakes someone hit her.", "Hey, that's not Harry.", "Holy sh-", "I don't wanna die!", "I've got a clear shot!", "She's a tricky one.", "Take her down, men!", "Username: CDV780322 Password: I8MOZYM8NDI8S.", "Who the...?", "Why... me?" }
      };

      /// <summary>
      /// Nine inputs and six responses; several open with a title line followed by \n\n and a
      /// longer paragraph.
      /// </summary>
      private static SecretCode Pikmin { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Pikmin",
        Inputs = new[] { "alph", "brittany", "bulbear", "bulblax", "bulborb", "charlie", "louie", "olimar", "pikmin" },
        Responses = new[]
        {
          "Glee Spinner: sales pitch\n\nThis produces a mysterious, shape-induced mental effect in all living creatures. You simply MUST rotate it! Spin, spin, spin, spin... What fun it must be!",
          "Nutrient Silo: Olimar's journal\n\nWhat a fascinating storage container. There's more food crammed in here than I could eat in a lifetime! Louie, however...", "Pikmar",
          "Remembered Old Buddy: sales pitch\n\nThis relic rose directly from the sands of time! Its shape invokes waves of sweet nostalgia. Middle-aged men throughout the universe harken back to their youth and grin... They pass on their tales to the next generation, filling them with adventure and romance!",
          "WHO WOULD WIN?\n\nA TRAINED ASTRONAUT WITH 100 LOYAL CREATURES THAT COULD PROBABLY OVERPOWER AN ELEPHANT\n\n1 LIQUID BOI",
          "You've collected the Husband's Tears Series! Women cry with joy, men just cry at the price."
        }
      };

      /// <summary>
      /// Nine inputs and six responses; one response contains a typographic apostrophe, a different
      /// character from the straight ' used elsewhere.
      /// </summary>
      private static SecretCode Portal { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Portal",
        Inputs = new[] { "cake", "cave johnson", "chell", "conversion gel", "curiosity core", "enrichment", "glados", "lemons", "portal" },
        Responses = new[]
          { "Are you still there?", "Hello? Friend.", "I don’t want your damn lemons!", "Still Alive", "Thank you for participating in this Aperture Science computer-aided enrichment activity.", "The Cake is a Lie" }
      };

      /// <summary>
      /// Fourteen inputs, including two alternative spellings of one word and a two-letter input,
      /// and eight responses.
      /// </summary>
      private static SecretCode Rayman { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Rayman",
        Inputs = new[]
          { "globox", "grolem", "grolgoth", "henchman", "hood", "lum", "ly", "ninjaws", "plum", "rayman", "razorbeard", "robo-pirate", "teensie", "teensy" },
        Responses = new[]
        {
          "Ah! If I was three-hundred years younger!", "Bug off, fairy! Zelda needs you!", "Hi folks! You want to know what's going on? Let me tell you the story of Rayman!",
          "Identification under way. Everything’s OK: it’s just a big nosed bush. Door inactivated.", "Military Academy. Please respect the need for total silence for the cadet's concentration.",
          "Rayman, over here, quick, untie me! All the blood is rushing to my head...feels...weird...I'm starting to feel more intelligent...HELP!", "See you in Rayman 4!", "YEAH!"
        }
      };

      /// <summary>
      /// Ten inputs and six responses; several use \n\n to stack separate lines of a caption.
      /// </summary>
      private static SecretCode SonicTheHedgehog { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Sonic the Hedgehog",
        Inputs = new[] { "amy", "cream", "echidna", "eggman", "hedgehog", "knuckles", "rabbit", "robotnik", "sonic", "tails" },
        Responses = new[]
        {
          "I miss my wife Tails. I miss her a lot.", "I'VE COME TO MAKE AN ANNOUNCEMENT. SHADOW THE HEDGEHOG IS A BITCH ASS MOTHER FUCKER.", "SONIC SAYS...\n\nsuffering has no end",
          "Sonic's the name, speed's my game!", "WILL YOU DATE ME?\n\nBREATHE IF YES\n\nRECITE THE BIBLE IN JAPANESE IF NO", "Your too late sonic\n\nI am now forklift certified\nMUHAHAHAHAHAHA"
        }
      };

      /// <summary>
      /// Seven inputs and eight responses. One response uses \" escapes, and two share the same
      /// first line before \n\n.
      /// </summary>
      private static SecretCode SpiderMan { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Spider-Man",
        Inputs = new[] { "bully", "jane", "maguire", "mary", "parker", "peter", "spider" },
        Responses = new[]
        {
          "Bully Maguire", "Could you pay me in advance?", "Gonna cry?", "I'm gonna put some dirt in your eye.", "Pizza time.", "\"Sorry\" doesn't pay the rent.",
          "UNCLE BEN WHAT HAPPENED?\n\nSEX LORE", "UNCLE BEN WHAT HAPPENED?\n\nTWITTER"
        }
      };

      /// <summary>
      /// Seven inputs and five responses, each written as dialogue that opens with a speaker label.
      /// </summary>
      private static SecretCode Spyro { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Spyro",
        Inputs = new[] { "bianca", "elora", "gnorc", "hunter", "moneybags", "ripto", "spyro" },
        Responses = new[]
        {
          "Hunter: I'm going to hang out here and watch the skies for Space Cows - the truth is out there Spyro.",
          "Jed: That was quite a ride, Spyro! You've learned a lot since you were a young glider.\n\nSpyro: Yeah, well you could've found an easier spot to get stuck!",
          "Lindar: Besides, he is ugly.\n\nGnorc: UGLY?! That does it!",
          "Moneybags: Ah, Spyro, I love your sweet naivete. Your kind-hearted nature might be your downfall someday, but for the time being, it's making me rich.",
          "Spyro: Uh, hi! I'm Spyro. What are you, some kind of goat?\n\nElora: I'm a faun, you dork!"
        }
      };

      /// <summary>
      /// The longest input list in S, with twenty-five entries mixing short names and two-word
      /// phrases, plus twenty responses. One name appears unaccented among the inputs while a
      /// response spells it with an accent.
      /// </summary>
      private static SecretCode StarWars { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Star Wars",
        Inputs = new[]
        {
          "amidala", "anakin", "ben", "binks", "boba", "calrissian", "darth", "death star", "han", "jar jar", "jinn", "lando", "lars", "leia", "luke", "obi", "organa",
          "padme", "palpatine", "qui-gon", "shmi", "skywalker", "solo", "star wars", "vader"
        },
        Responses = new[]
        {
          "Anakin Dripwalker", "Clueless Padmé", "Do it!", "Execute Order 66.", "Flying is for droids.", "General Grievous... You're shorter than I expected.", "General Kenobi.", "Hello there.", "I am the Senate!",
          "I have the high ground.", "If you strike me down, I shall become more powerful than you can possibly imagine.", "Kill him. Kill him now!", "Luke Dripwalker",
          "Mesa culled Ja Ja Binksss.", "Nute: My Lord, is that... legal?\n\nDarth Sidious: I will make it legal.", "So uncivilized.",
          "That's no moon! It's a space station.",
          "The attempt on my life has left me scarred and deformed, but I assure you my resolve has never been stronger.", "Will somebody get this big walking carpet out of my way?",
          "You are on this council, but we do not grant you the rank of master."
        }
      };

      /// <summary>
      /// Eleven inputs, among them a two-letter abbreviation and a two-word fragment, and
      /// thirty-four responses, the longest response list in S.
      /// </summary>
      private static SecretCode TeamFortress2 { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Team Fortress 2",
        Inputs = new[] { "demo", "engineer", "heavy", "jarate", "medic", "scoot", "scout", "sniper", "tea for", "team fortress", "tf" },
        Responses = new[]
        {
          "After nine years in development, hopefully it will have been worth the wait.",
          "Ah... Piss!", "Be efficient.", "Be polite.", "Crazed Gunman", "Cry some more!", "Demopan", "Engina", "ENGINEER? Yeah I'm\n\nENGI-NEARING MY FUCKING LIMIT",
          "Erecting a Dispenser.", "First 30 Minutes on SFM", "Gentlemen.", "Have a plan to kill everyone you meet.", "Hoovy", "How To Destroy a Sentry", "It's like Christmas morning.",
          "MeeM", "MY ASS!", "Nnnngh Sniper", "NOM NOM NOM ...OM NOM", "Odd Scout", "Painis Cupcake", "Painis Cupcake eats someone", "Pootis", "Pootis Pow!",
          "Scorpion Vagineer / Vaginsnail and Engina", "Seeman", "Spycrab", "Spyper", "Stout Shako for two Refined!", "Tea For 2", "Team Fabulous 2", "Trolldier", "Vagineer"
        }
      };

      /// <summary>
      /// Seven inputs and six responses, five of which open with a speaker label.
      /// </summary>
      private static SecretCode TheLegendOfZelda { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "The Legend of Zelda",
        Inputs = new[] { "bokoblin", "deku", "ganon", "gerudo", "link", "malon", "zelda" },
        Responses = new[]
        {
          "Amara", "Ganon: Join me, Link, and I will make your face the greatest in Koridai. Or else you will die!",
          "King Harkinian: I wonder what's for dinner?", "Morshu: Come back when you're a little- mmmm... - richer.", "Navi: Hey! Listen!",
          "Vilia: Ahhh heeheehee... Just as I thought! You make for quite a good-lookin' gal."
        }
      };

      /// <summary>
      /// Five inputs, one a shortened stem, and four one-line responses; this entry comes last in
      /// All().
      /// </summary>
      private static SecretCode Yoshi { get; } = new()
      {
        Type = Enums.N.CodeType.Blooper, Name = "Yoshi",
        Inputs = new[] { "blargg", "bongo", "gabon", "poochy", "yosh" },
        Responses = new[]
        {
          "Big Yoshi", "Hello Yoshi from Super Mario", "Yobby", "Yoshi Committed Tax Fraud"
        }
      };

      /// <summary>
      /// One catalog entry. The instances in S are shared, so a change made through the public
      /// setters is seen by every later caller of All().
      /// </summary>
      public class SecretCode
      {
        /// <summary>
        /// Builds a new list on each call holding the same 26 instances, ordered alphabetically by
        /// property name, with every entry declared in S appearing exactly once. Callers may
        /// reorder or trim the returned list without touching the catalog, but edits to an entry's
        /// properties persist.
        /// </summary>
        public static IEnumerable<SecretCode> All()
        {
          return new List<SecretCode>
          {
            AmongUs, BetterCallSaul, BreakingBad, CoopDev, CrashBandicoot, EarthBound, FinalFantasy, FiveNightsAtFreddys, GoldenEye, HalfLife, KingdomHearts, Kirby, MetalGear,
            Metroid, Morbius, PerfectDark, Pikmin, Portal, Rayman, SonicTheHedgehog, SpiderMan, Spyro, StarWars, TeamFortress2, TheLegendOfZelda, Yoshi
          };
        }

        /// <summary>
        /// In S only CoopDev uses Correct; every other entry is Blooper.
        /// </summary>
        public Enums.N.CodeType Type { get; set; }
        public string Name { get; set; } = null!;
        /// <summary>
        /// Inputs and Responses default to null!, so an entry created without setting them holds
        /// null arrays. Every entry in S sets both to non-empty arrays, and every input in S is
        /// written in lowercase.
        /// </summary>
        public string[] Inputs { get; set; } = null!;
        public string[] Responses { get; set; } = null!;
      }
    }
  }
}
