using UnityEngine;

/// <summary>
/// Every text that is read in the game, in English and Italian. Paragraphs are typed one after
/// another with nothing between them, so a later paragraph brings its own spacing.
/// </summary>
public static class epitaphs
{
    /// <summary>
    /// Set by load.epitaph just before the epitaph scene reads it.
    /// </summary>
    public static discourse displayed;
    public static discourse chaplaindiscourse = new discourse(
        new string[] { "I have no answers for you, son. Only a blessing, if you want it.", "\n\nWhatever happens tomorrow, you were not alone tonight." },
        new string[] { "Non ho risposte per te, figliolo. Solo una benedizione, se la vuoi.", "\n\nQualunque cosa accada domani, stanotte non eri solo." });
    /// <summary>
    /// One telegram line a string; orders puts a newline between them.
    /// </summary>
    public static discourse orderstelegram = new discourse(
        new string[] { "FROM COMMAND TO THE FRONT LINE STOP", "ATTACK AT DAWN STOP", "NO MAN STAYS BEHIND STOP" },
        new string[] { "DAL COMANDO ALLA PRIMA LINEA STOP", "ATTACCO ALL'ALBA STOP", "NESSUNO RESTA INDIETRO STOP" });
    /// <summary>
    /// The newline in the last line clears the screen and starts the fade to black.
    /// </summary>
    public static discourse outro = new discourse(
        new string[] { "The whistles blew, and the battalion climbed out of the trench.", " By noon the field was quiet again.", "\nThey are remembered." },
        new string[] { "I fischietti suonarono, e il battaglione uscì dalla trincea.", " A mezzogiorno il campo era di nuovo in silenzio.", "\nLi ricordiamo." });
    public static discourse[] soldierdiscourses;
    public static discourse[] officerdiscourses;
    /// <summary>
    /// Fills both pools afresh; each character's talkto takes its discourse out of them.
    /// </summary>
    public static void createlist()
    {
        soldierdiscourses = new discourse[] {
            new discourse(
                new string[] { "My mother writes every week. She asks if I eat, if I sleep, if it is cold up here.", "\n\nI tell her it is fine. It is easier for both of us." },
                new string[] { "Mia madre scrive ogni settimana. Chiede se mangio, se dormo, se fa freddo quassù.", "\n\nLe rispondo che va tutto bene. È più facile per tutti e due." }),
            new discourse(
                new string[] { "Before the war I mended shoes in my father's shop.", "\n\nNow I count the hours between one shelling and the next.", "\n\nI miss the smell of leather." },
                new string[] { "Prima della guerra riparavo scarpe nella bottega di mio padre.", "\n\nOra conto le ore tra un bombardamento e l'altro.", "\n\nMi manca l'odore del cuoio." }),
            new discourse(
                new string[] { "They say we go over the top at dawn.", "\n\nI have written my name inside my cap, so they will know who I was." },
                new string[] { "Dicono che all'alba usciamo dalla trincea.", "\n\nHo scritto il mio nome dentro il berretto, così sapranno chi ero." })
        };
        officerdiscourses = new discourse[] {
            new discourse(
                new string[] { "Keep your head down, soldier. The snipers have been busy tonight.", "\n\nThe captain is waiting for the orders. Go to him when you are ready." },
                new string[] { "Tieni la testa bassa, soldato. I cecchini sono stati attivi stanotte.", "\n\nIl capitano aspetta gli ordini. Vai da lui quando sei pronto." }),
            new discourse(
                new string[] { "I was a teacher once. I taught boys your age to read.", "\n\nNow I teach them to wait, and to keep quiet." },
                new string[] { "Una volta ero maestro. Insegnavo a leggere ai ragazzi della tua età.", "\n\nOra insegno loro ad aspettare, e a stare zitti." })
        };
    }
}
