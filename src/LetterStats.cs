using System;
using System.Collections.Generic;
using System.Globalization;

internal static class LetterStats
{
    /// <summary>
    /// A character's position in this string is its value, so the order of these characters must
    /// not change.
    /// </summary>
    private const string Digits = "0123456789abcdefghijklmnopqrstuvwxyz";
    private const int Foreign = 36;

    private static Dictionary<string, Table> tables;

    private class Table
    {
        public string Alphabet;
        public string Costs;
        public double Threshold;
        public string[] Samples;
    }

    private static Table Get(string lang)
    {
        // The tables are built the first time any member is used and are then kept for later
        // calls.
        if (tables == null)
        {
            tables = new Dictionary<string, Table>();
            // A trailing group of fewer than five strings is skipped. If a key is repeated, the
            // later group replaces the earlier one.
            for (int i = 0; i + 4 < Data.Length; i += 5)
            {
                var table = new Table();
                table.Alphabet = Data[i + 1];
                // Parsing with the invariant culture reads "9.25" the same way under locales that
                // use a comma as the decimal separator.
                table.Threshold = double.Parse(Data[i + 2], CultureInfo.InvariantCulture);
                // Sample words are split on commas, so none of them may contain a comma.
                table.Samples = Data[i + 3].Split(',');
                table.Costs = Data[i + 4];
                tables[Data[i]] = table;
            }
        }
        Table found;
        // Both a null key and an unknown key return null instead of throwing.
        if (lang == null || !tables.TryGetValue(lang, out found))
            return null;
        return found;
    }

    public static bool Has(string lang)
    {
        return Get(lang) != null;
    }

    public static string[] Samples(string lang)
    {
        // This throws NullReferenceException for a language that is not in the table, so call Has
        // first.
        return Get(lang).Samples;
    }

    public static IEnumerable<string> Languages
    {
        get
        {
            // This call only makes sure the tables are loaded. Its null result is ignored.
            Get(null);
            return tables.Keys;
        }
    }

    // Average letter-transition cost of the word minus the language's threshold.
    public static double Margin(string lang, string word)
    {
        // As with Samples, an unknown language throws here. Has is the check to use beforehand.
        Table table = Get(lang);
        // The cost matrix has one row and one column more than the alphabet. Row 0 is the state at
        // the start of a word or after a foreign letter, and column 0 is the end of the word. For
        // the 26-letter "en" alphabet the width is 27, so Costs must hold at least 27 × 27 = 729
        // characters.
        int width = table.Alphabet.Length + 1;
        int previous = 0;
        int cost = 0;
        // The alphabets list only lower-case letters, so input is folded first. The invariant
        // culture keeps the folding independent of the user's locale.
        string lower = word.ToLowerInvariant();
        for (int i = 0; i < lower.Length; i++)
        {
            // IndexOf returns -1 for a missing letter, so adding one keeps 0 free to mean "not in
            // the alphabet" and keeps the start/end row and column separate from real letters.
            int index = table.Alphabet.IndexOf(lower[i]) + 1;
            if (index == 0)
            {
                // Foreign is 36, one more than the largest digit value ('z' = 35), so a letter
                // outside the alphabet always costs more than any listed transition. Resetting
                // previous to 0 scores the next letter as if it started a word.
                cost += Foreign;
                previous = 0;
            }
            else
            {
                // Each cost character is read as a base-36 digit: '0' is 0, '9' is 9, 'a' is 10
                // and 'z' is 35.
                cost += Digits.IndexOf(table.Costs[previous * width + index]);
                previous = index;
            }
        }
        // The end-of-word cost is added exactly once. A three-letter word therefore sums four
        // costs and is divided by 4. An empty word yields only this term, divided by 1.
        cost += Digits.IndexOf(table.Costs[previous * width]);
        // The result is below zero when the average cost is under the language's threshold. For
        // example, costs summing to 40 for "cat" give 40 / 4 = 10, and against a threshold of 9.25
        // that is a margin of 0.75.
        return (double)cost / (word.Length + 1) - table.Threshold;
    }

    /// <summary>
    /// Each language takes five consecutive strings: key, alphabet, threshold, comma-separated
    /// sample words and the cost matrix. Get reads them by position, so a group must never be split
    /// or reordered.
    /// </summary>
    private static readonly string[] Data = new string[]
    {
        "en", "abcdefghijklmnopqrstuvwxyz", "9.00", "from,with,first,also,that,were,which,born,american,district,film,county,after,season,university,known,world,state,national,during", "w698ab9ca7ddb9b89ia86dd9nfj6jcaagechbhe795kcl676cdekbha5dhh4ipj8hp7kj6pp7ei7pmp6p86mcj6mr57ra9jl5ok9d7arrrdj29lhd5hei7lleeiaklbbiaghlfl39fa7cedhdniab7fdk57agceeei38jlk8amq6jqbkq5mq7iacqqqhq46ipg5mf88ikafa8jp8bf8pjmdp67jmj2mor7oofhf7lrcgdclgrdra8f7badblglf8b47dk966gaogiea4kkh6kkh9kkkkc4kkehk4hkkkk47cgh5mgb6hfcb89mmb8gbjgmbm56dha6fgk6lg6ci7hrnabafhr8n658fn4nqk6qljaf78qlbn9knqdq38h968g7k8lfghcalmk97dgkoei7eebch6dgdif885bbm5aa8baffo86gkk5mm97pm7hi6ap6ca9mkphm89gggdgggcggggggggggg1gdggg57fca5fci6lccba7gqc99behtam3bibl7kk97mddfk9bjj95aihtfo58fgn6ko46qndjj7lt9bcbmeqakb999a9fakaqd895ian667khqhjha6nhf2jkk4kkhji8inehniinnen83ljk6hl65olfl87loabhhooofo48d9i7aic6iifeic7ifi68ifffi1aecf8kildplbbeaepf9ffjhpkl64cid4iid6ifeib6fiiii9ffiea",
        "he", "אבגדהוזחטיךכלםמןנסעףפץצקרשת", "9.00", "בשנת,באנגלית,ביותר,הברית,הייתה,לאחר,נולד,ישראל,ארצות,העיר,הראשון,אמריקאי,בעיקר,בינואר,יותר,במרץ,בפברואר,באוגוסט,במהלך,המאה", "w86cd48dceaqa8m7oacarbtebb7c6lcfca6b9d6fg8d9d9csgblfd79878ddba7gce5pcak8fab9sbjcb69a6c9i8a5dkg6pp68cc9hepjppl7cb4eded85hhh5njbc9edeblgqed6ba39bcdd8ebe7tccd7ecbbtbtcbaaa799babadcdafc8b998abfahcb7b65aeig65ink6n7cc8dakfiinfb7hi7f8g8a5bph6pg8f9fcbplgie87a95abefa5mcf4pd9hceafcpfpjd6gd6abeb87edb8hda6bb9bcicica9b70kkkkkkkkkkkkkkkkkkkkkkkkkkkaa9da95abh6cf6g9a8bfjdpmh9b848aeb87hbb5eccdagbddicoebccb0qqqqqqqqqqqqqqqqqqqqqqqqqqqd9ad986caa6lbakbc99anbmaa8790ooooooooooooooooooooooooooofcc8b75eca4odehbgfaelcmcbda85dcb9b6me75hfafbfbfcd7pk99pb7n9g996dqe5qi59agcfqqhgbe8aa0jjjjjjjjjjjjjjjjjjjjjjjjjjjcbddd95jca5fe9lkbab9klhea5b80iiiiiiiiiiiiiiiiiiiiiiiiiii978cc95obd5oo9h8gfl8lalgg6ob699ka95ji96qq9ecdbaegdqci6bc489bc96fbb5dbegbgcaficfccfd98b9ff87jac6fd5c9h7mdkbrjc8ea1ddgla8jbo8pdfddecjdicskb9gf",
        "ru", "абвгдежзийклмнопрстуфхцчшщъыьэюяё", "9.25", "года,году,области,также,россии,англ,входит,районе,состав,деревня,декабря,ссср,является,время,советский,района,после,были,января,российский", "v9a799deb8i8b988797abbdeceovvvdges4lc9daceaeba7a6jc888eebddggtttlfala7geol6jo8of6ld5l5ck9okoloac6lkfek46okfj6sh7od9g96hb9dcodkmdjo9gomeg97lfgc8pl8pi8hf2p7fpalmpklpppmjikm75lbig5bg6qfbd96f99l8qkhggqmbejhef5ff9b9cddhaa796ee688kgfedfitttokgib6emm63im6mdjm69mmcmammmfmmmmfmjmd74e7d88fk8ofcb87obbobooliooo9hlgee4dfbdc9f99899a7bea88khbcaiitttnd9q1kepmdephkpegf99ig7epjigjepppppkjp75kdmrbdk5rebdf3k9b9aorermrrnlklno76nmhh5hr5recje6rnchaolrnmrrf5lc8d46eimq5qm6qgecc79idq8jnnnqqnbgikcg85igbb7kj5tdjo85qk9adhjcglko7ellch6i9687bcce9b888hd779jfgheghuuuhifmc6nlqq6qq8qjane3c4gf9nnjqjqqdhjkhn85edcd6gk6sdecb5heaa9iejlgssbfkjbi99hcoj8ss9s5aec7ac84bhhhifskfclj9h65g8mh6ss7segia5n79fakipgnpsbakhdi5c9g98cb9el98b8h8789kidi9dcpppfaip97mmem6mm5mi9mf6m5af8cmmmmmmmfmfhg27jfngcnn9nifeb4kbdeaknnkknknkknnk87mbjm4mm3m8mjmbmmjm8mmhmmmmajmmjm85knnn3in5nbak7hnfk9dnjnggnnnennkba5hbll4ll4l8afa8lhd8bllellllldllicf5kkkk3kk3kkkkcgkkgkdkkkkkkkkfkkkaeeeeee2eeeeeeeeeeeeeeeeeeeeeeee8774oe9ge7ghi5b77bocc9coo6lfdooooolho3ocege9ocdoaoa4dfl7bofjfibjooooa9h8kfafbkheha66a8kc784fdkdkfkkkkkkhk3ibe99la9ile9d8hg9a7lhic9f6lllhlll1paakdagcjgfbb9pddd9mpchfkdppppdgp7jjadejbbjcc893jj5c7jjajjgjjjjjjjj",
        "uk", "абвгдежзийклмнопрстуфхцчшщьюяєіїґ", "9.00", "року,населення,село,осіб,англ,області,році,входить,складу,також,україни,становить,муніципалітет,складі,району,який,воєводства,його,роках,захід", "vaa7a9df9pf8b98978799ceeceevjcdago4kc9d9jfbpba7a6jc888efabddmtejdoct76jjoj7jk9le6ga6o8dh6okhhkhogol6ol56jgid8gg6sdck86gc9cbodighmoogs6ss96jekh8ppcph8dc3m7km9mmkpkppppp7pp77fchi6af7qcbd75da9h9niikimhidn7qq7eebcapbbsa9795ec599kfebdhnshhksfp65emgd5gm5mdde68mmmm9mmjcmmmmgmamm54b8eb8pp9mdgc78cbhaappmjkp9pgp8pp5nf9dblebs68b97nab88sf7baedsskgshp2jcfhclkhooedc77he7dllkdjdoooklool75odllbnl6rh9cf4k8c97nneoklrnrr8rr95hohi6oi6recjj6rrlhaooroor5a8r6rr56ehnq6lq7qedid79kdk6jqlklqqnnn5qq95jlcb9kj6tclq86oi9abiqcjfqcg7i6tk5h9688hdbuf9888kc78bhffeeghucjfn9ob6lnql6qq9nlaqc4j5ee9lqhhiqqqlq6qq85fdcc6ei7sdfda4ghbb9ieiidplhcs7sm9akbls7ssas9aea99ef4ahddnfs5k9p8ss85e9ls7ns6scfjb6o7gd8klkhns7gdk8ss3db9aaicbni88b9mb999nleicgirekcrjrc8llgl5llilhbii6i5da7dlllillill4ll28ncnncnnbnnega5nbedanknjknknnn6nncbfinn5nk7nignkfnnnbcnnknjn6c8n2nn75nnnn4nn6nabk59nnnnankkcnnkkhnann96jahm6mm5m89m95jfm8bmmjmmmmmmm9mmf6jjjj5jj7jjjjb3jjejajjjjjjjjjj7jj4pfdgdpplpl2pb69lk7dpkpfjbephhhplp2ib8d9mhcmmciebiebd5mmid8iimdmamim1pjccamhcpi6ea9pfde9ppcfckipemfppp3li5l9lhhli9c8aleac6lhldlill8lllcl4cc7d7mfbs8a9b8agb89kigcaeksfaej8s1nnanenngnhkde6nnngknnbjnnnnnnnnbn66dddd5daddddadad7adddaddddddddddd",
        "ar", "ءآأؤإئابةتثجحخدذرزسشصضطظعغـفقكلمنهوىي", "9.67", "الإنجليزية,المتحدة,الولايات,التي,نسمة,سكانها,تعداد,أمريكي,لاعب,وتوفي,منطقة,كانت,خلال,إحدى,الذي,لعام,المملكة,السجائر,مواليد,يناير", "wwh9wbw48j9hccfdhdibdgigl9fp8ca97cb7qb0kkkkkk9kbgkkkkkkkkkkkkkkkkkkkkkkkgkkghhhhhhhhche79h6eh7c8ahhhhhbhhhh6a6hhh6bppppppp9gdcbbbbk9g7cakdmabpbc9876d5m9bggggggggg7bggg8gag6cgggggggg7b87a86g7knnnnnnnbnddc8eadeh8edbfnbene9f4a4nnn7bllllllc98dleclal69iidielailccl89ecfl37cvsosbvbh9ffehbj9eagfgelchvcde398feqb5rreoir6eabifbjbi7jddkico8gejcd8cac9m60rrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrr4roekrr8aheic8aem8ecacffj9frc9db9ba8e84llilll6d9lllllll7llllllllilh9h589e9l77oooooh6abcjkgo9g8aeooooodjkhol57898l78oooooo6da7fcoo5h8a9iaflhoooaba9afg9l78mmmmmm68b8mmmm6e7edh8e9mmmmbmm6cggbm83mqfqql6f7ceklebq8kdmqqqqfkqdhke8cd8c55kkkkkk4bhfkgkkkkakkkkkkkkkkgf95fg6ag54slfksd698ahcficsifbfidjseescc9edcc8d55cnnnnf69aenfkndn9kignnnnchnfkgaacb9i36qqkjqm78b6nbhjhqbneqqq9qcnqch8979e8l67nnbgni69daneebfg5nnnnncnbckae9c8caak78nnnnnn679jnn9e8n7nnndncndan8ci7b9g8g74llilli5caclldgil9lllllblaclella6id8e66nngnnd698hhnbnkn7nannngn9nnb8n9g8g7e78iiiiii6f4fiiiiii7iiiiiiiiiibii95e6ef75qqqqqq588behqq7k9eddecigqqqhdi699dcj95mmmmmm6eacjjmmdc5c9mmgbmmmmhmm8b9g7j51fffcffffffffffffffffffffffff9fffffcff7qniqfg8eabqhiljj8gcieekcciqlbhaecebj26pppppp698apppp6m7hchbebp8ppdhp8eef8h76qqfqmm59a8bjlmgf8bagqqqmilqiqj899f6q67ug9uau8bb9ebbeafcgaddiel9dlbbaa6bca975spjfsl6ba9dbbfbj9gaddhfo9fsgccac6c9i83sssssn7ca9laeh9fhf9ddkcdgdsdffkds99f64pppkpp4edfpdppb99fkiphppppgpkkd9bk5m66ildsgl69gagcehag8cafefdjbfsabb697cgh80mmmmmmmmmmmmmmmmmmmmmmmmmmmmmmjmmmmmm3nupmui8c6bffgeaj9bbfifendhuccb9a7caqd",
        "el", "άέήίΰαβγδεζηθικλμνξοπρςστυφχψωϊϋόύώ", "9.17", "είναι,στην,ήταν,τους,στις,στον,κατά,έχει,μετά,οποία,είχε,όπως,βρίσκεται,αιώνα,έγινε,οποίο,επίσης,γαλλικά,πόλη,περιοχή", "webdiw7baa8gbec7d8bi97en75ddckfwwdkn4ppppppda9mckcbb7a6efb8c88p9chppppppcpppppae9bfekccb7a5ecc6699pc7icppppp3oooooojdgooo9oac8boog9597ofhloooooo8qqqqq4heabbfeqbbc6h6ccd7aqjalaqqqqqaaaaaaaaaaaaaaaaaaaaaaaa7aaaaaaaaaaa4mokcurebehgnc6b9b6ei88898bcfjugrkira7af9n5khf7nfn7k9nhn5n5knkankngnnahgeaaaap7p9k7pcp56bcap7p7pppepepappafdedba8o8ooo6o8o4ookko6o7ooo9ooocoocad5iop6shfcdnile6a9b8cg969b7agfidimkch8a8b8l6gll5lal8lhegl5llllhalll9ll8eb3rrrorrrcirrrdr8c86lrhb488rhgkrrrrrreb89en8nnn5n4naia99n8n9nnn9nnnbnndfa4bfiqt7ffccgjfq5bc8h8ec97atffkettdtdb8a7cs4jng7sboagahhs7h9jgablksess8ec99aa8q7hfk7q7i6h6bfn6hniifbemqcqqbbdb97cbr5arr5rao8rjber67mikmecrofrr9ge3cdcat6pec9lae8iijet7ttif7hontattajca999ak7kkk4k6k6kkkkk8kkkkkbfkkakke7k5likbqhebdglif9c9a7hja99bd4cditloq8peabcar6rrr7rcr8r9rgr4j6robfrrrcrr6mib9cd7s6f9f8jaf5bgbbg6jfkfcdfbsassafb0rrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrrjdgfas9hnj6s7e99f9lsacjsc38dcsdssdchcaccct6tnt8e5n7qhint4t9kekepqtattche3cijgrddaegdkdhba97gi98888rfdglrrfrkaa79bn6nfn7kab7kdnfn5n8nhc8nnn9nn8fcbaa8an6nnn5naa8kbfan7n7nkccnnn9nnce9hch9ah7chh4h4hahhhhh9hhhhh8hhh9hh9he9foejogdbeoloejjf83jja8668ohiooooool6cfffffbccfffff2c98fafcfabfffffffaff5bbbbbbbbbbbbbbbbb8b87bbbbbbbbbbbbbb3pppppkhcdehifhf888kh987a6ifdkjppppp4nnnnniebdcdi9fba87f997877nedfinnnnn8mmmmmjggcjheahjga2mja7887mjjmfmmmmm",
        "fr", "abcdefghijklmnopqrstuvwxyzàâçèéêëîïôùûüœ", "9.25", "dans,pour,elle,plus,avec,français,sont,sous,mort,ville,entre,famille,commune,comme,située,deux,américain,sorti,état,également", "w8b857acdbdf6aab8da8bacgkiiborwbkwlwwwwwm6gcacgfbh7hg7a5hbg6a78bjiegttltittijqttttb5ehf6koj7dk6ko6jo5cf8koocoogoocooooookko96ncm5rn67rdakk4nh9g79mrrfjrrrfcmrrrhrrnr67mnl2nkm7joiglarrbem7mkrgnrrri8rrrrmrorr2ejchkhikellaa6jeo859agjfiivvnvvvvvpvvsvv76nhn78nn6kn9gn5jn5dj8nnnknnkni9gnnnnnnnn86egj5lfd6lo9e68ho6fe8oiogooooe9ooooooolo84jni5nnn5niedb6knaidajjnbjnenc9nnnnennkn8ae9b7cbkgki7b67da967ibnfmhtttceoqttttttta5kkd4khhckhfkg4kkhhk4kkkhkfkkkfkkkkkkkkk45fkk6ke96edd9k7hkcah7kekckkkkkgkkkkkkkkk55gif3jgl7sj7fn8hkoefaipsfooosgcpssslssps859nq4nlm6qqq7j78qnff9qqqgqqmqe8fqqqqnqqn49m996fai9milla9oih75demogjttdlatttttttto9hcabiecg9kh874dai6aa6bfhejssskkspmgshhssc4nhq6lqa8qq8nq5aq5fa9lqqknqkqcalqqqnqqqqdmmmmmmmmhmmmmmjmmmmm0mmmmmmmmmmmmmmmmmmm57fcb5gcj6mffbb7ghb98bfkofitopd8iptthtttt39jdo7lke8oghgj8bfk959mkqgktttkbttttqtqqo37ggo6jqb6ttjlm9kt7acanmtfltqth9mtttnttqt6cccc6gfj8igab5lbs588sbnaiispskclssssssssb6ook3okh3okjoj7oo8jodokohooooibfoooooooo54fii6iib5iiiia6iiebibiiibiiiiiiiiiiiiiii2akck8gkk6kkkkke7kkh8kbkfdkkkkkhkkkkkkkkk46i9a9ieielf9987al97bcfillcllllbgllllllll45eef6jjf9jjeac6ccjfe9jjjcdjjjj9jjjjfjjjj0lllllllllllllllllllllllllllllllllllllllleee9bee7eeeeeb9eeeee2eeeeeeeeeeeeeeeeeeeeh1hhhhhhhhhhhhh7hhhhh9hhhhhhhhhhhhhhhhhhhkke6akk8kkkkc79kka357kdkkkhkkkkkkkkkkkkkk5bd896d9hhik9bacae787iaqqqlqkqqeqqqqqqqqqdggdgggggggga5bgg8gg2gggggggggggggggggggg8bbbbbbbbbbb8bbbbbb8bbbbbbbbbbbbbbbbbbbbbeeebeeeeeeee4e5eeeee4eeeeeeeeeeeeeeeeeeee8bbe49eeeeeeaebaebab7e5eeeeeeeabeeeeeeeeefffffffffffc456f8fff5ffffffffffffffffffff2dddddddddddddddaddddddddddddddddddddddddaddaddddddddddadddad2ddddddddddddddddddddccccc8cccccc88cc8c6ccccccccccccccccccccccddddddddd8ddddddddddd2ddddddddddddddddddd",
        "de", "abcdefghijklmnopqrstuvwxyzßäöü", "9.13", "eine,wurde,auch,nach,sich,oder,einer,deutscher,sind,wird,unter,werden,durch,zwischen,seit,gemeinde,einem,sowie,jahr,politiker", "v79c6899a7cab9abahb7b9a9mjbvlhh8ebaagbaabid685jdm6887ehhfggttta6hjj2kgg6fiakhapp8bc8mfpeepeidcaqnjbnn1cn9hkjanjgifeqqqiiqqqq58hni2ghg6kfeggblscccbkgshnshji5fcecgfcc6kf9a5ggm48acifgifjvvv67ghp68ci7jf9ke7ip7d69mipmmpdg758kji3jff8neagdckq89aakiqfkqhkh66gnh4iil8lh9c9ajn7b8brcrhkredfadf8d5eaeilb9a4agjb57gejllfjtnt93hfh5khkbhkkkg6kkfgh5kkkgkkahc65ilk5fig8ih9bh7go8b68kkofioecc66bgb5ebg5od7ce9gng88aehrefrdhg459jl5fhk6qhf9i9aqhdcbnmqgiqdfe38ef67e8f9mdgiabjqh98dkguicuill8fba9gaabelc784dal5ababbiiffrrra6lji69g96oi9fl69o6c9aoooijocgl6cgggggggggggggggggcg1ggggggggg38cd96dbd7kcccbahlc98agfqhdtefe5ae5i7gdd8oddfiaakg95diftggtgmf48gjj4fga7lgbfh9go98aalesdbselhabd9ca9bherda83kcr668kijhjgdrrra8nki3nkk6nnknh3knghnhnknknnnena4loi4oog5glhlg8logfo7oooiooaed47ehh5hhb5hehhhc7hhh88cchchhhhh39ebd9hdgbkd98c98k97bbkgkkekkkh6aehn4jdh7ngfggbjnkg94i7nhdncae7i5if3f9i8iibicifiib6iffiiiiiiille8cl996cll9b5dil6877llilgclllckgadk898kgg798kgk54fkkgkke8kkkel688llb6lllbl6lll3a8lillllilll",
        "it", "abcdefghijklmnopqrstuvwxyzàèéìíòóùú", "9.09", "della,stato,dell,come,nella,delle,anche,sono,alla,italiano,dalla,comune,parte,stata,degli,film,francese,statunitense,diretto,nome", "w7b769abd8ff899b8ea7a9cgijiwbntwwtwt3ldbcffbicki6a6idm7a6eckqgbuuuupuuuua57gi6log6ol8ii7ho5gl8lilfooohloolhoc5i9k7rl66oeboj4rhajgarorjnrrlnrkrrr86ljf3rkk3nnkki8krcgkarjrhlnnorokrrr3cfbbhhblckj6b7efk689gdighguuuuuruuu96njn58nn4knann5jn7gf7nnnnknnnnnnnkn97mji6k8a4mm6j87mp8gj8pjpipppppppppp75gjg3knn4kkgdd8knegdcghnfnjndnknnnk47f8caecmhli8a67clc87ebpkncmoruukogu74iii6dii7ifiid5iidbi6iiiiiiiiififii56khh5fe87febak7kk99eakek9kkkkkkkhkk45fdf6jgo6qk5dk8ittfabhoqjkttnnnoott849jn4qll6qqjbl67qkgk9lqqkqqnlqlnnqn56j985eal7lilna6nikb6choqjcttnqqkttt3hebcheciemh885fbp69aebiojiqotttttttb5qnn5lnf6qqbkq58q5gj9qqqnqqqnnqkqqqddjjjjjjjcgjgjjjjjjjj0jjjjjjjjjjjjjj85ebc5gdl5sgebb6fobb9bfosfemojnolsos88h8k6ikd6sfgfh7afj748djsiksmkjsmsppb5ilo5lqc6qqhnl5kt7g79lltgkbtnoqjqtq97aba8ebn9hj8a4aan788qhmgkdnqljnhqqqb4lll4ooo3joloi6oodjodcoohooololoooo64bif6fib6iibfd6iiabdfifddiiifiiifii37cddahee6hhehecbhhhad8h7hhhhhhhhhhh27geaafjgcgd9a97fgc8abjjgjjjjjjjjjjjb5nnn9nng2nhnkh7nknniginng6nnnnnknnn0iiiiiiiiiiiiiciiiiifiiiiiiiiiiiiiii0llilllllhllllllllfillhlllllllllllll38aafffffcfca99faf899fcfffcfffffffff2dddaddddddddaddddddaddddddddddddddd59ccccc9cc99995ccccccccccccccccccccc1fffffffffffffcffffcffffffffffffffff9ccc99ccccccc94c7ccccccccccccccccccc1fffffffffffffffffffffffffffffffffff88bb8bbbbbbbbbbbbbb8bbbbbb8bbbbbbbbb",
        "es", "abcdefghijklmnopqrstuvwxyzáéíñóúü", "9.25", "como,para,entre,también,ciudad,desde,población,familia,está,municipio,especie,estadounidense,nacional,estado,primera,tiene,habitantes,provincia,parte,encuentra", "w8c756accbef79cb8ca8aacgjajhjpwolt3lb97fgdifei797lek77adfkmegungernuc5ihk7hih5fo6go7oo5de8oooflggeofjod5scl8on94seblg4onai98ossjoihgsfjs96ool2slo7nslik5mpcimblksksiggshps3ceacifcmfgj6b5edh76chekfifrqqhiqva7nik5dnn5nnajk7kn7ff4nknjnggbnkck85lji6oje6oj9gb6oo6hi6llljolcdocch73ijn5inn5ggfne6nncfg9ninfnggenhgic7d678dblggj9a67bia78ebkhmcketk8tta5lll5lllalllil4illll4lllilidlleli46gfk6keb6ggb7b7kkbagakbkckkkdkkfk44egf7jfn7nm9dl7hnlgdbfosjmigcsfns958mm5qmn6qqmei67qmfk8qlqjq9diqeen36k988fbk8jjkhf8niha6dfttjekigtgjq3hbacgedhhii996hcj66bdchigjqpptqtte5njq5iqe8kq9qn4hq5fb8qqqnkjjhqfdqdlllllllldlllilllelll0llllllllllll65gbc5ibk6lhfbc6ggbb9afltggeicteio29jbf7jkf8mheem9ajjg68jktjlkihtiotb5ejp5nsc6ppghk6ms6ff9mjshldedsdls99a9a5hco9go9b4hco88alfokdfkfgilrrb4nni4nnn3nnhnk6nnghnennninkddnhnn74ifi5fib6iffd96iifbiciiicifiiiiif68jafacjj3fjfffc8jfj5dajbjjjjfjjjj1ageh9nnnhhncie7inidicnnnkniknnhnn53edhchfhalllle5lcllhahllhbdlll8gh6kc9gh9bfhkk7b5kdh749gkkckhkkkekkk9eh7bhhekckk9c4hck648hkk8kkkkkkkkk83g9claflllgd978fie67lglllgllllllli3iii9iiiiiiiii2iiiiiiiiiiiiieiaii4jfeenjcnjnnaa2ncnbgendninnnnngnnn6c5bfiiiiiii984fbid76iiiiidiiidiiiccc9c7c9c6cc9c6ccc7cccc9ccccc9cccc"
    };
}
