/*
 * Builds static lookup tables of interface labels in three languages and of per-scene story dialog
 * lines, then copies the set for the chosen language into PlayerPrefs so other code can read text
 * by key. Start fills every table, stores a fixed dialog count per scene and resolves the saved
 * language choice, falling back to 1. It ends by raising AppCount.LanguageChanged. Update checks
 * that flag each frame. When it is set, Update writes the labels under LANG keys and the dialog
 * lines under keys built from SceenKey, UN_KEY and Character, then saves the choice and clears the
 * flag, so each change is written once. The parallel arrays must stay index-aligned.
 */
using UnityEngine;
using System;

/// <summary>
/// IndexSize is the only per-instance field; every table is static, so any script can read it once
/// Start has run, and it is null before that.
/// </summary>
public class LanguageLoader : MonoBehaviour
{
    /// <summary>
    /// Maps each label index from 0 to 57 to the number used in its LANG key. Most entries equal
    /// their index, but seven are set to 99, so those labels share the single key LANG99 and only
    /// the last one written in loop order, index 47, stays there.
    /// </summary>
    public static int[] UN_KEY_COMMONLANG;
    /// <summary>
    /// Holds label text per language, indexed like UN_KEY_COMMONLANG. Update reads only the first
    /// 58 entries of the array that matches the selected language.
    /// </summary>
    public static string[] USA;
    public static string[] Spanish;
    public static string[] Portuguese;
	/// <summary>
	/// Holds the scene number for each dialog index. Start assigns values 1 to 8 and 11 to 18 in
	/// blocks, and in the English branch this number is the prefix of the DialogGet and CharGet
	/// keys.
	/// </summary>
	public static int[] SceenKey;
    /// <summary>
    /// Holds the position of each dialog line inside its scene, restarting at 0 for every block. It
    /// is the suffix of every dialog key, and its Length, equal to IndexSize, sets how many dialog
    /// entries Update writes.
    /// </summary>
    public static int[] UN_KEY;
    /// <summary>
    /// Written out only as text under Dialogterm keys in the Spanish and Portuguese branches, one
    /// value per dialog index.
    /// </summary>
    public static int[] CH_TEM;
    /// <summary>
    /// Holds a per-dialog integer that the English branch saves under the CharGet key; Start sets
    /// each entry to 1 or 2.
    /// </summary>
    public static int[] Character;
    /// <summary>
    /// Holds dialog lines per language, index-aligned with SceenKey, UN_KEY and Character, so index
    /// i in each array describes the same line.
    /// </summary>
    public static string[] USA_Dialogs;
    public static string[] Spanish_Dialogs;
    public static string[] Portuguese_Dialogs;
    /// <summary>
    /// Set to true for label indices 0 to 57 every time labels are written; nothing in this class
    /// sets an entry back to false.
    /// </summary>
    public static bool[] UpdateLanguageComplete;
    /// <summary>
    /// Sets the size of every per-index array, assigned in the Inspector. Start writes up to index
    /// 66, so any value below 67 makes Start throw IndexOutOfRangeException before the language is
    /// resolved. Entries past 66 keep 0 or null and still take part in the dialog loop.
    /// </summary>
    public int IndexSize;

    /// <summary>
    /// Runs once when the component starts, before its first Update, so the tables exist by the
    /// time Update copies them. Because the fields are static, the Start of every LanguageLoader
    /// reallocates and refills the same shared arrays.
    /// </summary>
    void Start()
    {
        // Each array gets IndexSize slots, and any slot that is never assigned keeps the type
        // default of false, 0 or null.
        UpdateLanguageComplete = new bool[IndexSize];
        USA = new string[IndexSize];
        Spanish = new string[IndexSize];
        Portuguese = new string[IndexSize];
        UN_KEY = new int[IndexSize];
        Character = new int[IndexSize];
		SceenKey = new int[IndexSize];
        CH_TEM = new int[IndexSize];

        USA_Dialogs = new string[IndexSize];
        Spanish_Dialogs = new string[IndexSize];
        Portuguese_Dialogs = new string[IndexSize];

        // Fixed at 58 regardless of IndexSize. This length bounds the label loops in Update, which
        // index USA, Spanish, Portuguese and UpdateLanguageComplete with the same i.
        UN_KEY_COMMONLANG = new int[58];
        UN_KEY_COMMONLANG[0] = 0;
        // The value 99 means label 1 is saved not under LANG1 but under the shared LANG99.
        UN_KEY_COMMONLANG[1] = 99;
        UN_KEY_COMMONLANG[2] = 2;
        UN_KEY_COMMONLANG[3] = 3;
        UN_KEY_COMMONLANG[4] = 4;
        UN_KEY_COMMONLANG[5] = 5;
        UN_KEY_COMMONLANG[6] = 6;
        UN_KEY_COMMONLANG[7] = 7;
        UN_KEY_COMMONLANG[8] = 99;
        UN_KEY_COMMONLANG[9] = 9;
        UN_KEY_COMMONLANG[10] = 99;

        UN_KEY_COMMONLANG[11] = 11;
        UN_KEY_COMMONLANG[12] = 12;
        UN_KEY_COMMONLANG[13] = 13;
        UN_KEY_COMMONLANG[14] = 14;
        UN_KEY_COMMONLANG[15] = 15;

        UN_KEY_COMMONLANG[16] = 99;
        UN_KEY_COMMONLANG[17] = 99;
        UN_KEY_COMMONLANG[18] = 18;
        UN_KEY_COMMONLANG[19] = 19;
        UN_KEY_COMMONLANG[20] = 20;

        UN_KEY_COMMONLANG[21] = 21;
        UN_KEY_COMMONLANG[22] = 22;
        UN_KEY_COMMONLANG[23] = 23;
        UN_KEY_COMMONLANG[24] = 24;
        UN_KEY_COMMONLANG[25] = 25;

        UN_KEY_COMMONLANG[26] = 26;
        UN_KEY_COMMONLANG[27] = 27;
        UN_KEY_COMMONLANG[28] = 28;
        UN_KEY_COMMONLANG[29] = 29;
        UN_KEY_COMMONLANG[30] = 30;

        UN_KEY_COMMONLANG[31] = 31;
        UN_KEY_COMMONLANG[32] = 32;
        UN_KEY_COMMONLANG[33] = 33;
        UN_KEY_COMMONLANG[34] = 34;
        UN_KEY_COMMONLANG[35] = 35;

        UN_KEY_COMMONLANG[36] = 36;
        UN_KEY_COMMONLANG[37] = 37;
        UN_KEY_COMMONLANG[38] = 38;
        UN_KEY_COMMONLANG[39] = 39;
        UN_KEY_COMMONLANG[40] = 40;
        
        UN_KEY_COMMONLANG[41] = 41;
        UN_KEY_COMMONLANG[42] = 42;
        UN_KEY_COMMONLANG[43] = 43;
        UN_KEY_COMMONLANG[44] = 44;
        UN_KEY_COMMONLANG[45] = 45;

        UN_KEY_COMMONLANG[46] = 99;
        UN_KEY_COMMONLANG[47] = 99;
        UN_KEY_COMMONLANG[48] = 48;
        UN_KEY_COMMONLANG[49] = 49;
        UN_KEY_COMMONLANG[50] = 50;

        UN_KEY_COMMONLANG[51] = 51;
        UN_KEY_COMMONLANG[52] = 52;
        UN_KEY_COMMONLANG[53] = 53;
        UN_KEY_COMMONLANG[54] = 54;
        UN_KEY_COMMONLANG[55] = 55;

        UN_KEY_COMMONLANG[56] = 56;
        UN_KEY_COMMONLANG[57] = 57;
        


        //-----NORMAL TEXT ENGLISH USA -----------//
        USA[0] = "Play";
        // This entry, Quit, is written to LANG99 and is then replaced by indices 8, 10, 16, 17, 46
        // and 47 in turn, while a label such as USA[3], Options, gets its own key LANG3.
        USA[1] = "Quit";
        USA[2] = "Feedback";
        USA[3] = "Options";
        USA[4] = "Next Episode";
        USA[5] = "Language";
        USA[6] = "Cancel";
        USA[7] = "Save";
        USA[8] = "Reset";
        USA[9] = "Sound";

        USA[10] = "Display";
        USA[11] = "Touch Sensitivity";
        USA[12] = "Music Volume";
        USA[13] = "SFX Volume";
        USA[14] = "Voice Volume";
        USA[15] = "Run in Background";
        USA[16] = "Adjust Zoom Sensitivity";
        USA[17] = "Analog Controller";
        USA[18] = "Light";
        USA[19] = "Brightness";

        USA[20] = "Contrast";
        USA[21] = "Select Language";
        USA[22] = "Go Back";
        USA[23] = "Next Episode";
        USA[24] = "Skip";
        USA[25] = "Casual";
        USA[26] = "Medium";
        USA[27] = "Challenging";
        USA[28] = "Best Time";
        USA[29] = "Best Score";

        USA[30] = "Clue Collected";
        USA[31] = "Yes";
        USA[32] = "No";
        USA[33] = "Min";
        USA[34] = "Sec";
        USA[35] = "Score";
        USA[36] = "Time";
        USA[37] = "Hint";
        USA[38] = "Items Left";
        USA[39] = "Clue";

        USA[40] = "Pause";
        USA[41] = "Retry";
        USA[42] = "Main Menu";
        USA[43] = "Resume";
        USA[44] = "Next Level";
        // The trailing tab is part of the string and is stored in PlayerPrefs unchanged.
        USA[45] = "Diary Pages Collected\t";
        USA[46] = "Total Time";
        USA[47] = "Total Score";
        USA[48] = "Best Time";
        USA[49] = "Best Score";

        USA[50] = "Next";
        USA[51] = "Collect all 8 Diary Pages in different scenes to unlock the next episode";
        USA[52] = "Mystery Asylum – Chapter 5: Mystery Town coming soon\t";
        USA[53] = "Are You Sure You Want To Exit";
        USA[54] = "Play";
        USA[55] = "Congratulations";
        USA[56] = "Times Up";
        USA[57] = "Previous Episode";


        //-------- TEXT ENGLISH SPANISH------------//
        
        Spanish[0] = "Jugar";
        // Keeps the same index layout as USA. A new label needs the same index in all three
        // arrays, plus a matching entry in a longer UN_KEY_COMMONLANG, because that array's Length
        // drives the loop.
        Spanish[1] = "Salir";
        Spanish[2] = "Feedback";
        Spanish[3] = "Opciones";
        Spanish[4] = "Próximo Episodio";
        Spanish[5] = "Idioma";
        Spanish[6] = "Cancelar";
        Spanish[7] = "Guardar";
        Spanish[8] = "Reiniciar";
        Spanish[9] = "Sonido";

        Spanish[10] = "Video";
        Spanish[11] = "Sensibilidad";
        Spanish[12] = "Volumen Música";
        Spanish[13] = "Volumen SFX";
        Spanish[14] = "Volumen Voces";
        Spanish[15] = "Correr en el Fondo";
        Spanish[16] = "Ajustar Sensiblidad del Zoom";
        Spanish[17] = "Control Análogo";
        Spanish[18] = "Luz";
        Spanish[19] = "Brillo";

        Spanish[20] = "Contraste";
        Spanish[21] = "Seleccionar Idioma";
        Spanish[22] = "Volver";
        Spanish[23] = "Próximo Episodio";
        Spanish[24] = "Saltar";
        Spanish[25] = "Casual";
        Spanish[26] = "Medio";
        Spanish[27] = "Desafiante";
        Spanish[28] = "Mejor Tiempo";
        Spanish[29] = "Mejor Puntaje";

        Spanish[30] = "páginas Recogido";
        Spanish[31] = "Si";
        Spanish[32] = "No";
        Spanish[33] = "Min";
        Spanish[34] = "Sec";
        Spanish[35] = "Puntaje";
        Spanish[36] = "Tiempo";
        Spanish[37] = "Indicio";
        Spanish[38] = "Objetos Restantes";
        Spanish[39] = "páginas";

        Spanish[40] = "Pausa";
        Spanish[41] = "Volver a Intentar";
        Spanish[42] = "Menu Principal";
        Spanish[43] = "Reanudar";
        Spanish[44] = "P'roximo Nivel";
        Spanish[45] = "páginas Recogido";
        Spanish[46] = "Tiempo Total";
        Spanish[47] = "Puntaje Total";
        Spanish[48] = "Mejor Tiempo";
        Spanish[49] = "Mejor Puntaje";

        Spanish[50] = "P'roximo";
        Spanish[51] = "Recoger los  carta escondidas  en las diferentes escenas para desbloquear el próximo episódio";
        Spanish[52] = "Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";
        Spanish[53] = "Salida";
        Spanish[54] = "Jugar";
        Spanish[55] = "Enhorabuena";
        Spanish[56] = "Se acabó el tiempo";
        Spanish[57] = "Anterior Episodio";

        //--------TEXT IN PORTUGUESE-----------//
        
        Portuguese[0] = "Jogar";
        // Follows the same 58-slot layout. A slot left unassigned here would still be null when
        // Update copies it for language 3.
        Portuguese[1] = "Abandonar";
        Portuguese[2] = "Comentarios";
        Portuguese[3] = "Opções";
        Portuguese[4] = "Próximo Episódio";
        Portuguese[5] = "Línguas";
        Portuguese[6] = "Cancelar";
        Portuguese[7] = "Guardar";
        Portuguese[8] = "Reinicializar";
        Portuguese[9] = "Som";

        Portuguese[10] = "Video";
        Portuguese[11] = "Sensibilidade";
        Portuguese[12] = "Volumen Música";
        Portuguese[13] = "Volumen SFX";
        Portuguese[14] = "Volumen Voces";
        Portuguese[15] = "Executar em Segundo Plano";
        Portuguese[16] = "Ajustar Sensiblidad del Zoom";
        Portuguese[17] = "Control Análogo";
        Portuguese[18] = "Exposição";
        Portuguese[19] = "Brilho";

        Portuguese[20] = "Contraste";
        Portuguese[21] = "Escolha o Idioma";
        Portuguese[22] = "Voltar";
        Portuguese[23] = "Próximo Episódio";
        Portuguese[24] = "Saltar";
        Portuguese[25] = "Casual";
        Portuguese[26] = "Medio";
        Portuguese[27] = "Desafiante";
        Portuguese[28] = "Melhor Tempo";
        Portuguese[29] = "Melhor Pontuação";

        Portuguese[30] = "páginas Colectado";
        Portuguese[31] = "Sim";
        Portuguese[32] = "Ñao";
        Portuguese[33] = "Min";
        Portuguese[34] = "Sec";
        Portuguese[35] = "Pontuação";
        Portuguese[36] = "Tempo";
        Portuguese[37] = "Sugestão";
        Portuguese[38] = "Restantes";
        Portuguese[39] = "páginas";

        Portuguese[40] = "Pausa";
        Portuguese[41] = "Tentar Novamente";
        Portuguese[42] = "Menu Principal";
        Portuguese[43] = "Reanudar";
        Portuguese[44] = "Próximo Nível";
        Portuguese[45] = "páginas Recolectado";
        Portuguese[46] = "Tempo Total";
        Portuguese[47] = "Pontuação Total";
        Portuguese[48] = "Melhor Tiempo";
        Portuguese[49] = "Melhor Pontuação";

        Portuguese[50] = "Próximo";
        Portuguese[51] = "Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o próximo episódio";
        Portuguese[52] = "Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";
        Portuguese[53] = "Saída";
        Portuguese[54] = "Jogar";
        Portuguese[55] = "Parabéns";
        Portuguese[56] = "Tiempo Esgotado";
        Portuguese[57] = "Anterior Episódio";


        //UkeyFor----DICTIONARY----------//
        
        UN_KEY[0] = 0;
        UN_KEY[1] = 1;
        UN_KEY[2] = 2;
        UN_KEY[3] = 3;

        UN_KEY[4] = 0;
        UN_KEY[5] = 1;
        UN_KEY[6] = 2;
        UN_KEY[7] = 3;

        UN_KEY[8] = 0;
        UN_KEY[9] = 1;
        UN_KEY[10] = 2;
        UN_KEY[11] = 3;

        UN_KEY[12] = 0;
        UN_KEY[13] = 1;
        UN_KEY[14] = 2;
        UN_KEY[15] = 3;

        UN_KEY[16] = 0;
        UN_KEY[17] = 1;
        UN_KEY[18] = 2;
        UN_KEY[19] = 3;

        UN_KEY[20] = 0;
        UN_KEY[21] = 1;
        UN_KEY[22] = 2;
        UN_KEY[23] = 3;

        UN_KEY[24] = 0;
        UN_KEY[25] = 1;
        UN_KEY[26] = 2;
        UN_KEY[27] = 3;

        UN_KEY[28] = 0;
        UN_KEY[29] = 1;
        UN_KEY[30] = 2;
        UN_KEY[31] = 3;

        UN_KEY[32] = 0;
        UN_KEY[33] = 1;
        UN_KEY[34] = 2;
        UN_KEY[35] = 3;

        UN_KEY[36] = 0;
        UN_KEY[37] = 1;
        UN_KEY[38] = 2;
        UN_KEY[39] = 3;

        UN_KEY[40] = 0;
        UN_KEY[41] = 1;
        UN_KEY[42] = 2;
        UN_KEY[43] = 3;

        UN_KEY[44] = 0;
        UN_KEY[45] = 1;
        UN_KEY[46] = 2;
        UN_KEY[47] = 3;

        UN_KEY[48] = 0;
        UN_KEY[49] = 1;
        UN_KEY[50] = 2;
        UN_KEY[51] = 3;

        UN_KEY[52] = 0;
        UN_KEY[53] = 1;
        UN_KEY[54] = 2;
        UN_KEY[55] = 3;

        UN_KEY[56] = 0;
        UN_KEY[57] = 1;
        UN_KEY[58] = 2;
        UN_KEY[59] = 3;

        UN_KEY[60] = 0;
        UN_KEY[61] = 1;
        UN_KEY[62] = 2;
        UN_KEY[63] = 3;
     	// The final block runs from 0 to 6, which gives scene 18 seven lines instead of four;
     	// GetTotalDialog18 is set to 7 to match.
     	UN_KEY[64] = 4;
        UN_KEY[65] = 5;
        UN_KEY[66] = 6;
        
        
        
		
        
        
        
        //CHARECTORDET CTKEY------------//
        
        Character[0] = 1;
        // Holds one value per dialog index, saved as an int under the CharGet key. The entries set
        // to 2 (33, 37, 38, 49, 50, 57 and 62) line up with the replies of the second speaker in
        // USA_Dialogs, for example index 33.
        Character[1] = 1;
        Character[2] = 1;
        Character[3] = 1;

        Character[4] = 1;
        Character[5] = 1;
        Character[6] = 1;
        Character[7] = 1;

        Character[8] = 1;
        Character[9] = 1;
        Character[10] = 1;
        Character[11] = 1;

        Character[12] = 1;
        Character[13] = 1;
        Character[14] = 1;
        Character[15] = 1;

        Character[16] = 1;
        Character[17] = 1;
        Character[18] = 1;
        Character[19] = 1;

        Character[20] = 1;
        Character[21] = 1;
        Character[22] = 1;
        Character[23] = 1;

        Character[24] = 1;
        Character[25] = 1;
        Character[26] = 1;
        Character[27] = 1;

        Character[28] = 1;
        Character[29] = 1;
        Character[30] = 1;
        Character[31] = 1;

        Character[32] = 1;
        Character[33] = 2;
        Character[34] = 1;
        Character[35] = 1;

        Character[36] = 1;
        Character[37] = 2;
        Character[38] = 2;
        Character[39] = 1;

        Character[40] = 1;
        Character[41] = 1;
        Character[42] = 1;
        Character[43] = 1;

        Character[44] = 1;
        Character[45] = 1;
        Character[46] = 1;
        Character[47] = 1;

        Character[48] = 1;
        Character[49] = 2;
        Character[50] = 2;
        Character[51] = 1;

        Character[52] = 1;
        Character[53] = 1;
        Character[54] = 1;
        Character[55] = 1;

        Character[56] = 1;
        Character[57] = 2;
        Character[58] = 1;
        Character[59] = 1;

        Character[60] = 1;
        Character[61] = 1;
        Character[62] = 2;
        Character[63] = 1;
        Character[64] = 1;
        Character[65] = 1;
        Character[66] = 1;

        //SceenKey-----Check Where Dialog Befong------//
		SceenKey[0] = 1;
        // Blocks of four alternate between scenes 1 to 8 and scenes 11 to 18 (1, 11, 2, 12 and so
        // on). The size of each block matches the GetTotalDialog value that Start stores for that
        // scene.
        SceenKey[1] = 1;
        SceenKey[2] = 1;
        SceenKey[3] = 1;

        SceenKey[4] = 11;
        SceenKey[5] = 11;
        SceenKey[6] = 11;
        SceenKey[7] = 11;

        SceenKey[8] = 2;
        SceenKey[9] = 2;
        SceenKey[10] = 2;
        SceenKey[11] = 2;

        SceenKey[12] = 12;
        SceenKey[13] = 12;
        SceenKey[14] = 12;
        SceenKey[15] = 12;

        SceenKey[16] = 3;
        SceenKey[17] = 3;
        SceenKey[18] = 3;
        SceenKey[19] = 3;

        SceenKey[20] = 13;
        SceenKey[21] = 13;
        SceenKey[22] = 13;
        SceenKey[23] = 13;

        SceenKey[24] = 4;
        SceenKey[25] = 4;
        SceenKey[26] = 4;
        SceenKey[27] = 4;

        SceenKey[28] = 14;
        SceenKey[29] = 14;
        SceenKey[30] = 14;
        SceenKey[31] = 14;

        SceenKey[32] = 5;
        SceenKey[33] = 5;
        SceenKey[34] = 5;
        SceenKey[35] = 5;

        SceenKey[36] = 15;
        SceenKey[37] = 15;
        SceenKey[38] = 15;
        SceenKey[39] = 15;

        SceenKey[40] = 6;
        SceenKey[41] = 6;
        SceenKey[42] = 6;
        SceenKey[43] = 6;

        SceenKey[44] = 16;
        SceenKey[45] = 16;
        SceenKey[46] = 16;
        SceenKey[47] = 16;

        SceenKey[48] = 7;
        SceenKey[49] = 7;
        SceenKey[50] = 7;
        SceenKey[51] = 7;

        SceenKey[52] = 17;
        SceenKey[53] = 17;
        SceenKey[54] = 17;
        SceenKey[55] = 17;

        SceenKey[56] = 8;
        SceenKey[57] = 8;
        SceenKey[58] = 8;
        SceenKey[59] = 8;

        SceenKey[60] = 18;
        SceenKey[61] = 18;
        SceenKey[62] = 18;
        SceenKey[63] = 18;
        // Indices 64 to 66 extend the block for scene 18 to seven entries, the last block in the
        // table.
        SceenKey[64] = 18;
        SceenKey[65] = 18;
        SceenKey[66] = 18;
        
        //DIALOG-----for-languages-english-----------//
        
        USA_Dialogs[0] = "According to the attendant who found Mr. Smith's body, the victim came in to the around 10:00 pm. He was alone at the time.\t  ";
        // Index i of this list is the text for scene SceenKey[i], line UN_KEY[i]. Reordering lines
        // here without reordering the three key arrays would move text under another scene key.
        USA_Dialogs[1] = "Since it is an exclusive club, the members have their own access cards through which they can come and go anytime they please.      ";
        USA_Dialogs[2] = "Around 11:00 pm, the attendant heard a loud explosion. When he went out, he saw Mr. Smith lying on the ground. He called the paramedics but by the time they came, Mr. Smith had expired. \t  ";
        USA_Dialogs[3] = "Let's see what happened here. \t  ";
        USA_Dialogs[4] = "It looks like the gun malfunctioned and the barrel exploded.  \t  ";
        USA_Dialogs[5] = "A few piece of metal got lodged in his neck and chest.     ";
        USA_Dialogs[6] = "I will send the gun to the forensic department. \t  ";
        USA_Dialogs[7] = "Though it looks like a freak accident, yet I will investigate just to be sure. I will head over to the victim's office.     ";
        USA_Dialogs[8] = "According to his colleagues, Mr. Smith was a gun enthusiast.     ";
        USA_Dialogs[9] = "Going to the shooting range was almost a daily occurrence.\t  ";

        USA_Dialogs[10] = "It seems weird that a gun enthusiast will use a malfunctioned weapon.\t  ";
         USA_Dialogs[11] = "Let's see what I can find here.  \t";
        USA_Dialogs[12] = "Looks like the company was under heavy debts.   \t";
        USA_Dialogs[13] = "It was having a hard time staying a float.   \t";
        USA_Dialogs[14] = "I wonder how Mr. Smith's death will affect the company.   \t";
        USA_Dialogs[15] = "Nothing more to see here. I will head to the morgue now.   \t";

        USA_Dialogs[16] = "According to the autopsy report, one of the metal piece, pierced Mr. Smith's heart.   \t  ";
        USA_Dialogs[17] = "That is what caused his death. Nothing surprising here.   \t";
        USA_Dialogs[18] = "However, the forensic report has a few stories to tell.   \t";
        USA_Dialogs[19] = "Let's see what we have here.   \t";

        USA_Dialogs[20] = "These bullets are not suited for the gun Mr. Smith had. The sides were cut off to fit the gun.       ";
        USA_Dialogs[21] = "I do not believe a gun enthusiast like out victim would make such a stupid mistake.   \t";
        USA_Dialogs[22] = "This was not an accident after all. Someone tampered with his weapon.   \t";
        USA_Dialogs[23] = "I will head over to the gun shop where Mr. Smith was a customer.    \t";

        USA_Dialogs[24] = "According to the shop owner, Mr. Smith was coming to his shop since he was a little boy.   \t";
        USA_Dialogs[25] = "It was his father's love for guns that transferred into him.   \t";
        USA_Dialogs[26] = "Even he said that a man as careful and finicky as Mr. Smith would never do such a stupid thing.   \t";
        USA_Dialogs[27] = "Let's see what else I can find here.   \t";

        USA_Dialogs[28] = "According to it, Mr. Edwin Sergei, the victim's partner is also a client here.       ";
        USA_Dialogs[29] = "Though he is not as much of a fun enthusiast as Mr. Smith.\t    ";
        USA_Dialogs[30] = "He does like to collect antique weapons.       ";
        USA_Dialogs[31] = "I will go talk to him. Maybe he can tell me something helpful.      ";

        USA_Dialogs[32] = "Hello Mr. Sergei. I am Detective Ray Bennet. Would you know anyone who would have wanted to harm Mr. Smith?       ";
        USA_Dialogs[33] = "Hello detective. Not really detective. But why this question? Wasn't his death an accident?\t    ";
        USA_Dialogs[34] = "No, there are evidences that says he was murdered. Someone tampered with the shooting equipment.\t   ";
        USA_Dialogs[35] = "Thank you for your help Mr. Sergei. I will carry on with my investigation.     \t";

        USA_Dialogs[36] = "I see you are a fan of guns as well.       ";
        USA_Dialogs[37] = "I only like collecting them. Using them, do not find as much fun.   \t";
        USA_Dialogs[38] = "I especially love the antique guns.   \t";
        USA_Dialogs[39] = "Hmmmn!! Thank you for your help Mr. Sergei.   \t";

        USA_Dialogs[40] = "According to the attendant, Mr. Smith always loaded his gun after entering the target area.   \t";
        USA_Dialogs[41] = "It means whoever changed his bullets was with him at the range.   \t";
        USA_Dialogs[42] = "Too bad there are no cameras around. The members are paranoid about their privacy.   \t";
        USA_Dialogs[43] = "Let's see what I can find here.   \t";

        USA_Dialogs[44] = "A few sand bags have the bullets designed for Mr. Smith's gun. It means his first few shots went fine.   \t";
        USA_Dialogs[45] = "There are also bullets from another gun which clearly signifies that someone else came into the shooting range as well.   \t";
        USA_Dialogs[46] = "One of the attendants said he saw Edwin Sergei's car in the garage.   \t";
        USA_Dialogs[47] = "I should pay him a visit again.   \t";

        USA_Dialogs[48] = "Mr. Sergei. Good to see you again. I wonder why you did not mention that you were there with Mr. Smith at the range.   \t";
        USA_Dialogs[49] = "What rubbish are you talking about?   \t";
        USA_Dialogs[50] = "And even if I was, that does not mean I killed him.   \t";
        USA_Dialogs[51] = "We will see about that.   \t";

        USA_Dialogs[52] = "According to them, Mr. Sergei is an excellent marksmen and has inept knowledge about guns.   \t";
        USA_Dialogs[53] = "Also Mr. Sergei has no solid alibi for the night of the murder.   \t";
        USA_Dialogs[54] = "Since he hoped it would look like an accident, he did not have one ready.   \t";
        USA_Dialogs[55] = "There is nothing more here. I will get a warrant for his office.   \t";

        USA_Dialogs[56] = "Mr. Sergei, we have a search warrant for your office. Please step aside.   \t";
        USA_Dialogs[57] = "This is all a stupid mistake detective. You won't find anything in here.   \t";
        USA_Dialogs[58] = "We will see about that Mr. Sergei.   \t";
        USA_Dialogs[59] = "He looks nervous. Certainly has a lot to hide.   \t";

        USA_Dialogs[60] = "Mr. Edward Sergei, Mr. Smith found out that you were stealing from the company and you decided to finish him off.   \t";
        USA_Dialogs[61] = "One of your gun matched to the bullets found at the shooting range.   \t";
        USA_Dialogs[62] = "I was so careful. So, very careful.   \t";
        USA_Dialogs[63] = "Not careful enough, it appears Mr. Sergei. You are under arrest for the murder of your partner.    \t";

        USA_Dialogs[64] = "Congratulations, you have solved the mystery behind Mr.Smith's murder.     \t";
        USA_Dialogs[65] = "There are plenty of other cases out there just waiting to be solved by me.    \t";
        USA_Dialogs[66] = "Try out the other episodes from Mystery Case.    \t";

		// Stores a line count per scene number and rewrites it on every Start. The scene number is
		// the key suffix: GetTotalDialog12 is 4, matching the four indices 12 to 15 whose SceenKey
		// is 12.
		PlayerPrefs.SetInt ("GetTotalDialog1",4);
		PlayerPrefs.SetInt ("GetTotalDialog2",4);
		PlayerPrefs.SetInt ("GetTotalDialog3",4);
		PlayerPrefs.SetInt ("GetTotalDialog4",4);
		PlayerPrefs.SetInt ("GetTotalDialog5",4);
		PlayerPrefs.SetInt ("GetTotalDialog6",4);
		PlayerPrefs.SetInt ("GetTotalDialog7",4);
		PlayerPrefs.SetInt ("GetTotalDialog8",4);

		PlayerPrefs.SetInt ("GetTotalDialog11",4);
		PlayerPrefs.SetInt ("GetTotalDialog12",4);
		PlayerPrefs.SetInt ("GetTotalDialog13",4);
		PlayerPrefs.SetInt ("GetTotalDialog14",4);
		PlayerPrefs.SetInt ("GetTotalDialog15",4);
		PlayerPrefs.SetInt ("GetTotalDialog16",4);
		PlayerPrefs.SetInt ("GetTotalDialog17",4);

		// Scene 18 owns indices 60 to 66, so its count is 7.
		PlayerPrefs.SetInt ("GetTotalDialog18",7);

        //FOR-FIRST-INSTALL
        if (PlayerPrefs.GetInt("GLC") == 0)
        {
            // GLC reads 0 when the key was never saved, because GetInt falls back to 0. A first
            // run therefore selects language 1 and marks GLC, so later runs take the else branch.
            AppCount.LanguageSelected = 1;
            PlayerPrefs.SetInt("SelectedLanuuage", 1);
            PlayerPrefs.SetInt("GLC", 1);
        }
        else
        {
            // A saved choice of 0 is treated like no choice and is also reset to 1.
            if (PlayerPrefs.GetInt("SelectedLanuuage") == 0)
            {
                AppCount.LanguageSelected = 1;
                PlayerPrefs.SetInt("SelectedLanuuage", 1);
            }
            else
            {
                // Any other saved value is used as it is. A value outside 1 to 3 matches no case
                // in Update, so no text is written, but the value is saved back unchanged.
                AppCount.LanguageSelected = PlayerPrefs.GetInt("SelectedLanuuage");
            }
        }
        // Raising the flag makes the next Update write the chosen language into PlayerPrefs; Start
        // itself writes no text keys.
        AppCount.LanguageChanged = true;
    }
    /// <summary>
    /// Checks AppCount.LanguageChanged every frame. Setting that flag to true from anywhere, with
    /// LanguageSelected at 1, 2 or 3, causes one full rewrite of the text keys on the following
    /// frame.
    /// </summary>
    void Update()
    {
        if (AppCount.LanguageChanged)
        {
            switch (AppCount.LanguageSelected)
            {
                // The English branch writes the labels and, for each dialog index, both the text
                // and the Character value under keys scoped to the scene.
                case 1:
					// For example, i = 3 writes LANG3 = Options, while i = 1 writes LANG99 = Quit,
					// which i = 8 then overwrites.
					for (int i = 0; i < UN_KEY_COMMONLANG.Length ; i++) {
						PlayerPrefs.SetString("LANG" + UN_KEY_COMMONLANG[i].ToString (), USA[i]);
						// Marks label slot i as written; the flag is kept per index, not per
						// language.
						UpdateLanguageComplete [i] = true;
					}
                    // Runs over UN_KEY.Length, which equals IndexSize. USA_Dialogs, SceenKey and
                    // Character share that size from Start's allocation, so the same index is
                    // valid in each.
                    for (int i = 0; i < UN_KEY.Length; i++)
                    {
                        // The key is the scene number, then DialogGet, then the line number. Index
                        // 61 gives 18DialogGet1, and its Character value 1 goes to 18CharGet1.
                        PlayerPrefs.SetString(SceenKey[i] + "DialogGet" + UN_KEY[i], USA_Dialogs[i]);
                        PlayerPrefs.SetInt(SceenKey[i] + "CharGet" + UN_KEY[i], Character[i]);
                        // Logs two lines per dialog index, so one language change with IndexSize
                        // 67 prints 134 console messages.
                        print("Key = "+SceenKey[i]+"DialogGet"+UN_KEY[i]);
                        print("Char = " + SceenKey[i] + "CharGet" + UN_KEY[i]+" <> Rate = "+ Character[i]);
                      
                    }
			
                    break;
                // Writes the same labels as English, but stores dialog text and the CH_TEM value
                // under Dialog and Dialogterm followed only by UN_KEY, with no scene prefix and no
                // CharGet keys. Because UN_KEY repeats 0 to 3, each later block replaces the keys
                // of the earlier ones, so Dialog0 ends up holding the entry for index 60.
                case 2:
					for (int i = 0; i < UN_KEY_COMMONLANG.Length ; i++) {
						PlayerPrefs.SetString("LANG" + UN_KEY_COMMONLANG[i].ToString (), Spanish[i]);
						UpdateLanguageComplete [i] = true;
					}
                    for (int j = 0; j < UN_KEY.Length; j++)
                    {
                        PlayerPrefs.SetString("Dialogterm" + UN_KEY[j], CH_TEM[j].ToString());//for old diallogs only
                        PlayerPrefs.SetString("Dialog" + UN_KEY[j], Spanish_Dialogs[j]);
                    }
                    break;
                // Mirrors the Spanish branch using the Portuguese arrays, so the same key shapes
                // and overwrites apply.
                case 3:
					for (int i = 0; i < UN_KEY_COMMONLANG.Length ; i++) {
						PlayerPrefs.SetString("LANG" + UN_KEY_COMMONLANG[i].ToString (), Portuguese[i]);
						UpdateLanguageComplete [i] = true;
					}
                    for (int j = 0; j < UN_KEY.Length; j++)
                    {
						PlayerPrefs.SetString("Dialogterm" + UN_KEY[j], CH_TEM[j].ToString());//for old diallogs only
                        PlayerPrefs.SetString("Dialog" + UN_KEY[j], Portuguese_Dialogs[j]);
                    }
                    break;
            }
            // Saves the choice even when no case matched, so the next Start reads it back through
            // the SelectedLanuuage branch.
            PlayerPrefs.SetInt("SelectedLanuuage", AppCount.LanguageSelected);
            // Clearing the flag limits the write to one frame per change; without it, every frame
            // would rewrite all keys and repeat the logging.
            AppCount.LanguageChanged = false;
        }
    }
}
