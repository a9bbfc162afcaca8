namespace AlteTia {
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
    internal sealed partial class Globals {
        
        private static global::Microsoft.Office.Tools.Outlook.Factory _factory;
        
        private Globals() {
        }
        
        internal static TalriRia TalriRia {
            get {
                return _TalriRia;
            }
            set {
                if ((_TalriRia == null)) {
                    _TalriRia = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static global::Microsoft.Office.Tools.Outlook.Factory Factory {
            get {
                return _factory;
            }
            set {
                if ((_factory == null)) {
                    _factory = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        internal static ThisRibbonCollection Ribbons {
            get {
                if ((_ThisRibbonCollection == null)) {
                    _ThisRibbonCollection = new ThisRibbonCollection(_factory.GetRibbonFactory());
                }
                return _ThisRibbonCollection;
            }
        }
        
        internal static ThisFormRegionCollection FormRegions {
            get {
                if ((_ThisFormRegionCollection == null)) {
                    _ThisFormRegionCollection = new ThisFormRegionCollection(TalriRia.GetFormRegions());
                }
                return _ThisFormRegionCollection;
            }
        }
    }
}

namespace AlteTia.Properties {
    using System;
    
    
	// Ta klasa została wygenerowana automatycznie przez klasę StronglyTypedResourceBuilder
	// za pomocą narzędzia takiego jak ResGen lub Visual Studio.
	// Aby dodać lub usunąć składową, należy zmodyfikować plik .ResX, a następnie
	// ponownie uruchomić narzędzie ResGen z opcją /str lub ponownie skompilować projekt programu VS.
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AlteTia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Nadrzędne dla bieżącego wątku, właściwość CurrentUICulture wyszukiwania zasobów przy użyciu tej 
        ///   klasy fortecznej zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap addNote {
            get {
                object obj = ResourceManager.GetObject("addNote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nowa notatka.
        /// </summary>
        internal static string AddNoteMenuItem {
            get {
                return ResourceManager.GetString("AddNoteMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nowe przypomnienie.
        /// </summary>
        internal static string AddReminderMenuItem {
            get {
                return ResourceManager.GetString("AddReminderMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap addSignature {
            get {
                object obj = ResourceManager.GetObject("addSignature", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap addToCalendar {
            get {
                object obj = ResourceManager.GetObject("addToCalendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dodaj do kalendarza.
        /// </summary>
        internal static string AddToCalendarMailItem {
            get {
                return ResourceManager.GetString("AddToCalendarMailItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Archiwizacja.
        /// </summary>
        internal static string Archive_ArchiveCaption {
            get {
                return ResourceManager.GetString("Archive_ArchiveCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Archiwizuj teraz.
        /// </summary>
        internal static string Archive_ArchiveNow {
            get {
                return ResourceManager.GetString("Archive_ArchiveNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wyczyść.
        /// </summary>
        internal static string Archive_bClear {
            get {
                return ResourceManager.GetString("Archive_bClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Archiwizacja teraz.
        /// </summary>
        internal static string Archive_btnArchiveNow {
            get {
                return ResourceManager.GetString("Archive_btnArchiveNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Archiwizacja.
        /// </summary>
        internal static string Archive_Caption {
            get {
                return ResourceManager.GetString("Archive_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Włącz archiwizację.
        /// </summary>
        internal static string Archive_chkEnableArchive {
            get {
                return ResourceManager.GetString("Archive_chkEnableArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Aktualna konfiguracja:.
        /// </summary>
        internal static string Archive_lCurrentConfiguration {
            get {
                return ResourceManager.GetString("Archive_lCurrentConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Przenieś wiadomości do pliku:.
        /// </summary>
        internal static string Archive_lMoveMessagesTo {
            get {
                return ResourceManager.GetString("Archive_lMoveMessagesTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wybrane foldery:.
        /// </summary>
        internal static string Archive_lSelectedFolders {
            get {
                return ResourceManager.GetString("Archive_lSelectedFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Plik nie  ustawiony.
        /// </summary>
        internal static string Archive_NoPst {
            get {
                return ResourceManager.GetString("Archive_NoPst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie zdefiniowano.
        /// </summary>
        internal static string Archive_UndefinedPst {
            get {
                return ResourceManager.GetString("Archive_UndefinedPst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Archiwizacja maili.
        /// </summary>
        internal static string ArchivizationInProgress_Caption {
            get {
                return ResourceManager.GetString("ArchivizationInProgress_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Przenoszę maile....
        /// </summary>
        internal static string ArchivizationInProgress_Progress {
            get {
                return ResourceManager.GetString("ArchivizationInProgress_Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wyślij teraz.
        /// </summary>
        internal static string Backup_ArchiveNow {
            get {
                return ResourceManager.GetString("Backup_ArchiveNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wysłanie backupu.
        /// </summary>
        internal static string Backup_btnArchiveNow {
            get {
                return ResourceManager.GetString("Backup_btnArchiveNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wysyłąnie bakcupu.
        /// </summary>
        internal static string Backup_Caption {
            get {
                return ResourceManager.GetString("Backup_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Włączyć archiwizację.
        /// </summary>
        internal static string Backup_chkEnableArchive {
            get {
                return ResourceManager.GetString("Backup_chkEnableArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wyślij maile do:.
        /// </summary>
        internal static string Backup_lMoveMessagesTo {
            get {
                return ResourceManager.GetString("Backup_lMoveMessagesTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wysyłanie backupu.
        /// </summary>
        internal static string BackupInProgress_Caption {
            get {
                return ResourceManager.GetString("BackupInProgress_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wysyłam pliki &lt;{0}/{1}&gt;....
        /// </summary>
        internal static string BackupInProgress_Progress {
            get {
                return ResourceManager.GetString("BackupInProgress_Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Baner_Outlook_v1a {
            get {
                object obj = ResourceManager.GetObject("Baner_Outlook_v1a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btnArchivization {
            get {
                object obj = ResourceManager.GetObject("btnArchivization", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btnBuy {
            get {
                object obj = ResourceManager.GetObject("btnBuy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btnGoToWebsite {
            get {
                object obj = ResourceManager.GetObject("btnGoToWebsite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btnProtectAttachments {
            get {
                object obj = ResourceManager.GetObject("btnProtectAttachments", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btnSelectAutoAttachmentFile {
            get {
                object obj = ResourceManager.GetObject("btnSelectAutoAttachmentFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btnSettings {
            get {
                object obj = ResourceManager.GetObject("btnSettings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap btnTrial {
            get {
                object obj = ResourceManager.GetObject("btnTrial", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie można dodać niechronionego załącznika do pustego maila z załącznikami..
        /// </summary>
        internal static string CouldNotAddUnprotectedAttachmentToEmptyEmail {
            get {
                return ResourceManager.GetString("CouldNotAddUnprotectedAttachmentToEmptyEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie można dodać załączników do zewnętrznych odbiorców..
        /// </summary>
        internal static string CouldNotAddUnprotectedAttachmentToExternal {
            get {
                return ResourceManager.GetString("CouldNotAddUnprotectedAttachmentToExternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie można wysyłać załączników do zewnętrznych odbiorców..
        /// </summary>
        internal static string CouldNotSentUnprotectedAttachmentToExternal {
            get {
                return ResourceManager.GetString("CouldNotSentUnprotectedAttachmentToExternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie mogę załączyć pliku: \n${0}.
        /// </summary>
        internal static string CouldntAttachTheFile {
            get {
                return ResourceManager.GetString("CouldntAttachTheFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kup licencję.
        /// </summary>
        internal static string Explorer_BuyLicense {
            get {
                return ResourceManager.GetString("Explorer_BuyLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Włącz.
        /// </summary>
        internal static string Explorer_chkAutoAttachmentEnabled {
            get {
                return ResourceManager.GetString("Explorer_chkAutoAttachmentEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Włącz.
        /// </summary>
        internal static string Explorer_chkProtectAttachmentsEnabled {
            get {
                return ResourceManager.GetString("Explorer_chkProtectAttachmentsEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Archiwizacja.
        /// </summary>
        internal static string Explorer_groupArchivization {
            get {
                return ResourceManager.GetString("Explorer_groupArchivization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Auto-załączniki.
        /// </summary>
        internal static string Explorer_groupAutoAttachments {
            get {
                return ResourceManager.GetString("Explorer_groupAutoAttachments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Backup.
        /// </summary>
        internal static string Explorer_groupBackup {
            get {
                return ResourceManager.GetString("Explorer_groupBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Bezpieczeństwo.
        /// </summary>
        internal static string Explorer_groupSecurity {
            get {
                return ResourceManager.GetString("Explorer_groupSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Podpisy.
        /// </summary>
        internal static string Explorer_groupSignatures {
            get {
                return ResourceManager.GetString("Explorer_groupSignatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie wybrano pliku. Wybierz plik. 
        /// </summary>
        internal static string Explorer_lblFileName {
            get {
                return ResourceManager.GetString("Explorer_lblFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Ustawienia.
        /// </summary>
        internal static string Explorer_Settings {
            get {
                return ResourceManager.GetString("Explorer_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Odwiedź stronę WWW.
        /// </summary>
        internal static string Explorer_Website {
            get {
                return ResourceManager.GetString("Explorer_Website", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Szybkie szukanie.
        /// </summary>
        internal static string FindMailMenuItem {
            get {
                return ResourceManager.GetString("FindMailMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Anuluj.
        /// </summary>
        internal static string General_Cancel {
            get {
                return ResourceManager.GetString("General_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do OK.
        /// </summary>
        internal static string General_Ok {
            get {
                return ResourceManager.GetString("General_Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nowe hasło.
        /// </summary>
        internal static string NewPassword_Caption {
            get {
                return ResourceManager.GetString("NewPassword_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Hasło.
        /// </summary>
        internal static string NewPassword_lblPassword {
            get {
                return ResourceManager.GetString("NewPassword_lblPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Powtórz hasło.
        /// </summary>
        internal static string NewPassword_lblRepeat {
            get {
                return ResourceManager.GetString("NewPassword_lblRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nazwa.
        /// </summary>
        internal static string NewPassword_lName {
            get {
                return ResourceManager.GetString("NewPassword_lName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Zapisz jako nowe hasło.
        /// </summary>
        internal static string NewPassword_lSaveNewPassword {
            get {
                return ResourceManager.GetString("NewPassword_lSaveNewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ng {
            get {
                object obj = ResourceManager.GetObject("ng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap soltedex {
            get {
                object obj = ResourceManager.GetObject("soltedex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie można znaleźć pliku {0}.
        /// </summary>
        internal static string NoFileChosen {
            get {
                return ResourceManager.GetString("NoFileChosen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kategoria 1.
        /// </summary>
        internal static string Notepad_Tab1_Caption {
            get {
                return ResourceManager.GetString("Notepad_Tab1_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kategoria 2.
        /// </summary>
        internal static string Notepad_Tab2_Caption {
            get {
                return ResourceManager.GetString("Notepad_Tab2_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Notatnik.
        /// </summary>
        internal static string NotepadPane_Caption {
            get {
                return ResourceManager.GetString("NotepadPane_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Pokaż przy uruchomieniu Outlooka.
        /// </summary>
        internal static string Notes_ShowOnStart {
            get {
                return ResourceManager.GetString("Notes_ShowOnStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dodaj datę.
        /// </summary>
        internal static string NotesPane_AddDate {
            get {
                return ResourceManager.GetString("NotesPane_AddDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Notatnik.
        /// </summary>
        internal static string NotesPane_Caption {
            get {
                return ResourceManager.GetString("NotesPane_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Usuń notatkę.
        /// </summary>
        internal static string NotesPane_DeleteNote {
            get {
                return ResourceManager.GetString("NotesPane_DeleteNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Zapisz notatkę.
        /// </summary>
        internal static string NotesPane_SaveNote {
            get {
                return ResourceManager.GetString("NotesPane_SaveNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Hasło.
        /// </summary>
        internal static string Password_Caption {
            get {
                return ResourceManager.GetString("Password_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Zadanie: Dodaj hasło do załącznika.
        /// </summary>
        internal static string Password_lAddPasswordForAttachment {
            get {
                return ResourceManager.GetString("Password_lAddPasswordForAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Lista haseł::.
        /// </summary>
        internal static string Password_lPasswordList {
            get {
                return ResourceManager.GetString("Password_lPasswordList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wybierz zapisane hasło:.
        /// </summary>
        internal static string Password_lSelectSavedPassword {
            get {
                return ResourceManager.GetString("Password_lSelectSavedPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Hasło nie może być puste.
        /// </summary>
        internal static string PasswordCannotBeEmpty {
            get {
                return ResourceManager.GetString("PasswordCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Hasło nie pasuje do tego załącznika.
        /// </summary>
        internal static string PasswordDoesNotMatch {
            get {
                return ResourceManager.GetString("PasswordDoesNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nazwa jest już zajęta.
        /// </summary>
        internal static string PasswordNameAlreadyExists {
            get {
                return ResourceManager.GetString("PasswordNameAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nazwa nie może być pusta.
        /// </summary>
        internal static string PasswordNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("PasswordNameCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Ustawienia przypomnień.
        /// </summary>
        internal static string Reminder_Caption {
            get {
                return ResourceManager.GetString("Reminder_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Data od.
        /// </summary>
        internal static string Reminder_lDateFrom {
            get {
                return ResourceManager.GetString("Reminder_lDateFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Data do.
        /// </summary>
        internal static string Reminder_lDateTo {
            get {
                return ResourceManager.GetString("Reminder_lDateTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Opis.
        /// </summary>
        internal static string Reminder_lDescription {
            get {
                return ResourceManager.GetString("Reminder_lDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Temat.
        /// </summary>
        internal static string Reminder_lSummary {
            get {
                return ResourceManager.GetString("Reminder_lSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Przypomnienie.
        /// </summary>
        internal static string ReminderFileName {
            get {
                return ResourceManager.GetString("ReminderFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dodaj załącznik.
        /// </summary>
        internal static string Settings_Add {
            get {
                return ResourceManager.GetString("Settings_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Zastosuj.
        /// </summary>
        internal static string Settings_Apply {
            get {
                return ResourceManager.GetString("Settings_Apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Importuj.
        /// </summary>
        internal static string Settings_btnImport {
            get {
                return ResourceManager.GetString("Settings_btnImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wybierz lokalizację.
        /// </summary>
        internal static string Settings_btnSelectAutoAttachment {
            get {
                return ResourceManager.GetString("Settings_btnSelectAutoAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Zweryfikuj licencję.
        /// </summary>
        internal static string Settings_btnVerifyLicense {
            get {
                return ResourceManager.GetString("Settings_btnVerifyLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Zamknij.
        /// </summary>
        internal static string Settings_Close {
            get {
                return ResourceManager.GetString("Settings_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Archiwizacja.
        /// </summary>
        internal static string Settings_gbArchivization {
            get {
                return ResourceManager.GetString("Settings_gbArchivization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Załączniki.
        /// </summary>
        internal static string Settings_gbAttachments {
            get {
                return ResourceManager.GetString("Settings_gbAttachments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Auto-załączniki.
        /// </summary>
        internal static string Settings_gbAutoAttachment {
            get {
                return ResourceManager.GetString("Settings_gbAutoAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Ochrona załączników.
        /// </summary>
        internal static string Settings_gbProtectAttachments {
            get {
                return ResourceManager.GetString("Settings_gbProtectAttachments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Bezpieczeństwo.
        /// </summary>
        internal static string Settings_gbSecurity {
            get {
                return ResourceManager.GetString("Settings_gbSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Zaimportuj hasła.
        /// </summary>
        internal static string Settings_ImportCaption {
            get {
                return ResourceManager.GetString("Settings_ImportCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Zaimportowano {0} haseł..
        /// </summary>
        internal static string Settings_ImportedPasswords {
            get {
                return ResourceManager.GetString("Settings_ImportedPasswords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Import nie powiódł się..
        /// </summary>
        internal static string Settings_ImportError {
            get {
                return ResourceManager.GetString("Settings_ImportError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rejestracja.
        /// </summary>
        internal static string Settings_KeyRegistrationCaption {
            get {
                return ResourceManager.GetString("Settings_KeyRegistrationCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wprowadzony kod rejestracji jest nieprawidłowy.
        /// </summary>
        internal static string Settings_KeyRegistrationInvalid {
            get {
                return ResourceManager.GetString("Settings_KeyRegistrationInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kod rejestracji został pomyślnie zweryfikowany. Uzyskano prawa do {0} modułow.
        /// </summary>
        internal static string Settings_KeyRegistrationSucces {
            get {
                return ResourceManager.GetString("Settings_KeyRegistrationSucces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie udało się zweryfikować wprowadzonego klucza.
        /// </summary>
        internal static string Settings_KeyVerificationError {
            get {
                return ResourceManager.GetString("Settings_KeyVerificationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Archiwizacja maili, umożliwia o przeniesienie wskazanych maili do wskazanego pliku wraz z załącznikami..
        /// </summary>
        internal static string Settings_lArchivizationModuleDescription {
            get {
                return ResourceManager.GetString("Settings_lArchivizationModuleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Auto-załączniki i ochrona załączników, umożliwia o szybkie dodawanie wcześniej wprowadzonego załącznika, zabezpieczanie załączników indywidualnym hasłem..
        /// </summary>
        internal static string Settings_lAttachmentsModuleDescription {
            get {
                return ResourceManager.GetString("Settings_lAttachmentsModuleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Włącz ochronę załączników.
        /// </summary>
        internal static string Settings_lEnableAttachmentProtection {
            get {
                return ResourceManager.GetString("Settings_lEnableAttachmentProtection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Włącz autoolączniki.
        /// </summary>
        internal static string Settings_lEnableAutoAttachment {
            get {
                return ResourceManager.GetString("Settings_lEnableAutoAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wprowadź klucz rejestracyjny.
        /// </summary>
        internal static string Settings_lEnterKey {
            get {
                return ResourceManager.GetString("Settings_lEnterKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Właściciel:.
        /// </summary>
        internal static string Settings_lOwner {
            get {
                return ResourceManager.GetString("Settings_lOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Predefiniowane hasła.
        /// </summary>
        internal static string Settings_lPredefinedPasswords {
            get {
                return ResourceManager.GetString("Settings_lPredefinedPasswords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Identyfikator licencji:.
        /// </summary>
        internal static string Settings_lProductId {
            get {
                return ResourceManager.GetString("Settings_lProductId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Umożliwia o zabezpieczenie załączników, chronionych hasłem dostępu.
        /// </summary>
        internal static string Settings_lSecurityModuleDescription {
            get {
                return ResourceManager.GetString("Settings_lSecurityModuleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wybrany plik:.
        /// </summary>
        internal static string Settings_lSelectedFile {
            get {
                return ResourceManager.GetString("Settings_lSelectedFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Aktywny.
        /// </summary>
        internal static string Settings_ModuleActive {
            get {
                return ResourceManager.GetString("Settings_ModuleActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nieaktywny.
        /// </summary>
        internal static string Settings_ModuleInActive {
            get {
                return ResourceManager.GetString("Settings_ModuleInActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do ?.
        /// </summary>
        internal static string Settings_QuestionMark {
            get {
                return ResourceManager.GetString("Settings_QuestionMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Usuń.
        /// </summary>
        internal static string Settings_Remove {
            get {
                return ResourceManager.GetString("Settings_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wybierz język.
        /// </summary>
        internal static string Settings_SelectLanguage {
            get {
                return ResourceManager.GetString("Settings_SelectLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Załączniki.
        /// </summary>
        internal static string Settings_tabPageAttachments {
            get {
                return ResourceManager.GetString("Settings_tabPageAttachments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Language.
        /// </summary>
        internal static string Settings_tabPageLanguage {
            get {
                return ResourceManager.GetString("Settings_tabPageLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Licencja.
        /// </summary>
        internal static string Settings_tabPageLicense {
            get {
                return ResourceManager.GetString("Settings_tabPageLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Utwórz.
        /// </summary>
        internal static string Signature_bSignatureCreate {
            get {
                return ResourceManager.GetString("Signature_bSignatureCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nazwisko:.
        /// </summary>
        internal static string Signature_dvgHeader0 {
            get {
                return ResourceManager.GetString("Signature_dvgHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wartość:.
        /// </summary>
        internal static string Signature_dvgHeader1 {
            get {
                return ResourceManager.GetString("Signature_dvgHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Tworzenie podpisu zakończone niepowodzeniem: {0}.
        /// </summary>
        internal static string Signature_failureMessage {
            get {
                return ResourceManager.GetString("Signature_failureMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Ustaw pola do podpisu:.
        /// </summary>
        internal static string Signature_lSignatureFields {
            get {
                return ResourceManager.GetString("Signature_lSignatureFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wskaż plik źródłowy szablonu podpisu:.
        /// </summary>
        internal static string Signature_lSignatureTemplatePath {
            get {
                return ResourceManager.GetString("Signature_lSignatureTemplatePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do W wybranym folderze nie znaleziono żadnych plików..
        /// </summary>
        internal static string Signature_NoFilesInSelDir {
            get {
                return ResourceManager.GetString("Signature_NoFilesInSelDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wybrany folder nie istnieje..
        /// </summary>
        internal static string Signature_SelDirDoesNotExists {
            get {
                return ResourceManager.GetString("Signature_SelDirDoesNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Stworzono {0} z {1} podpisów.
        /// </summary>
        internal static string Signature_successMessage {
            get {
                return ResourceManager.GetString("Signature_successMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Splash_Outlook_final {
            get {
                object obj = ResourceManager.GetObject("Splash_Outlook_final", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Okres próbny: {0} dni..
        /// </summary>
        internal static string TrialDaysLeftString {
            get {
                return ResourceManager.GetString("TrialDaysLeftString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie można znaleźć wiadomości powiązanej..
        /// </summary>
        internal static string UnableToFindLinkedEmail {
            get {
                return ResourceManager.GetString("UnableToFindLinkedEmail", resourceCulture);
            }
        }
    }
}
