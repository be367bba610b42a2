/*
 * Runs a single WPF window that walks the user through a four-step questionnaire about their
 * channel point balance, a reward target, watch time, subscription tier and raid or streak
 * bonuses, then estimates progress and time left and can post the result to a webhook. The pages
 * are stacked panels that are shown and hidden by visibility. OnKeyDown moves between them on
 * Enter, Backspace, Delete, F5, F11 and Escape. Three polling loops re-read the controls about
 * every millisecond: ChangeLanguage and Loop never end, and TargetUpdate runs while its dropdown
 * is shown. They relabel the controls in the chosen language, rebuild SessionTime, set
 * subscription fields and show the ready texts that OnKeyDown checks before it advances. All state
 * sits in private fields shared by these methods, and each share handler fills Message, Username
 * and URL before it calls Webhook.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Text.RegularExpressions;
using System;

namespace Point_Calculator {
    public partial class MainWindow : Window {
        /// <summary>
        /// Builds the XAML-defined controls first, because every handler below reaches them by
        /// name, and then shows a modal notice. MessageBox.Show blocks, so construction finishes
        /// only after the user dismisses it.
        /// </summary>
        public MainWindow() {
            InitializeComponent();
            MessageBox.Show("This is a Beta version which may cause instability", "Developer Beta", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        /// <summary>
        /// Flipped on each F11 press in OnKeyDown and read right after the flip to choose the
        /// enlarge or the shrink branch. It starts false, so the first F11 enlarges. It is also
        /// listed in the F5 variable dump.
        /// </summary>
        bool FullscreenOn; //Used for fullscreen

        /// <summary>
        /// Filled from CurrentPointField through Convert.ToInt32 when Enter leaves the first page,
        /// so it holds a whole number even though it is a float. Percentage and the time-left
        /// figures read it.
        /// </summary>
        float CurrentCP; //Current Channel Points
        /// <summary>
        /// Written in two places. TargetUpdate sets it on every tick from the chosen preset, or to
        /// 0 while the dropdown is empty. Enter on the first page then overwrites it, from
        /// TargetField for "Other" and from the preset label otherwise. Only the value set on Enter
        /// feeds the calculation.
        /// </summary>
        float TargetCP = 0; //Target Channel Points
        /// <summary>
        /// Hours per stream as a decimal. It is rebuilt on every tick while the second page is
        /// visible, from the hour and minute combo boxes. Minutes come in 3-minute steps of 0.05
        /// hours, so 2hr plus 15min gives 2.25. The earnings table compares it against exact values
        /// such as 0.05f.
        /// </summary>
        float SessionTime = 0; //Session Time
        /// <summary>
        /// Copied from SessionCountField only when Enter leaves a valid second page. The polling
        /// validation reads the text box but never stores the number. It multiplies
        /// EarningPerSession to give EarningPerWeek.
        /// </summary>
        int SessionsPerWeek = 0; //How many times does the streamer stream per week
        /// <summary>
        /// Holds the native name of the chosen language and is reassigned by ChangeLanguage on
        /// every tick. Credits, the error boxes and both share handlers compare it by exact string,
        /// so a language name must be spelled the same in every comparison. Russian and Dutch
        /// mostly fall back to the English texts.
        /// </summary>
        string Language = "English"; //Set Language as English by default

        /// <summary>
        /// Ranges from 0 to 3 and is set by Loop from SubsDropdown while the third page is visible.
        /// It stays 0 until a choice is made. ChangeLanguage turns it into the display and
        /// developer strings, and a value outside 0 to 3 would leave those strings as they were.
        /// </summary>
        int Subscribed; //Indicates whether the user is subscribed and to what tier
        /// <summary>
        /// Loop sets it together with Subscribed: 1 for no subscription, and 1.2, 1.4 and 2 for
        /// tiers 1 to 3. It is 0 until Loop sees a choice, but Loop shows the third page's ready
        /// text only in the branches that also assign it, so a normal pass sets it before the
        /// calculation.
        /// </summary>
        float Multiplier; //Multiplier
        /// <summary>
        /// Copied from RaidsCheck when Enter leaves the third page. In the earnings table it adds a
        /// flat raid bonus to each session.
        /// </summary>
        bool Raids; //Should we include raids
        /// <summary>
        /// Copied from StreakCheck when Enter leaves the third page. It adds a flat streak bonus to
        /// each session, on top of the raid bonus when both are set.
        /// </summary>
        bool Streak; //Should we include streaks

        /// <summary>
        /// Localized text for the on-screen summary. ChangeLanguage rebuilds it on every tick,
        /// replacing the English "Your subscription status" text that OnKeyDown writes. The Turkish
        /// and German share messages also embed it.
        /// </summary>
        string SubscriptionDisplay; //Display subscription to user
        string RaidsDisplay; //Display raid status to user
        string StreaksDisplay; //Display streaks status to user

        /// <summary>
        /// Every language branch of ChangeLanguage sets this in English. ShareToDev and the
        /// English-style detailed share use it, so those reports read the same whatever language is
        /// chosen.
        /// </summary>
        string SubscriptionToDev; //Subscription status sent to the developer
        string RaidsToDev; //Raid status sent to the developer
        string StreaksToDev; //Streak status sent to the developer

        /// <summary>
        /// CurrentCP divided by TargetCP, times 100, computed when Enter leaves the confirmation
        /// page. It also sets how far the results bar animates. For example, 3000 of 15000 gives
        /// 20.
        /// </summary>
        float Percentage; //How far does the user in point earning
        /// <summary>
        /// Points per hour before bonuses, which is 320 times Multiplier. It is assigned only in
        /// the hour-based branches of the earnings table, so sessions of 12 minutes or less leave
        /// its earlier value in place, which is zero on a first run.
        /// </summary>
        float EarningPerHour; //Earning rate per hour
        /// <summary>
        /// Points per watched stream, taken either from the fixed table for short sessions or from
        /// the hourly rate plus bonuses. When it is zero the results page shows the "won't reach
        /// the target" text.
        /// </summary>
        float EarningPerSession; //Earning rate per stream
        float EarningPerWeek; //Earning rate per week
        /// <summary>
        /// DaysLeft divided by 30, so a month counts as 30 days. When it exceeds 1 the results page
        /// uses months as its unit.
        /// </summary>
        float MonthsLeft; //Months left to reach their target
        /// <summary>
        /// The points still needed divided by EarningPerWeek. DaysLeft and HoursLeft are scaled
        /// from it, so all four time figures express the same estimate in different units.
        /// </summary>
        float WeeksLeft; //Weeks left to reach their target
        float DaysLeft; //Days left to reach their target
        float HoursLeft; //Hours left to reach their target

        /// <summary>
        /// Mirrors HideUsernameTick, as polled by Loop. When it is true, both share handlers send a
        /// fixed anonymous name, and the share buttons no longer need a username to appear.
        /// </summary>
        bool HideName; //Should we hide the name
        /// <summary>
        /// Destination for Webhook. ShareToDev sets it to a fixed endpoint and Share copies it from
        /// URLField, so each handler assigns it just before its call.
        /// </summary>
        string URL; //Webhook URL
        /// <summary>
        /// Sender name that Webhook posts as the "username" value. Each share handler sets it from
        /// UsernameField, or from the anonymous label when HideName is true.
        /// </summary>
        string Username; //The name to send on the channel
        /// <summary>
        /// Body text that Webhook posts as the "content" value. ShareToDev or Share composes it
        /// from the current results just before sending.
        /// </summary>
        string Message; //The message to send on the channel

        /// <summary>
        /// Credits keeps one window per credits language in these fields and replaces each with a
        /// new window before showing it.
        /// </summary>
        internal CreditsEnglish CEnglish = new CreditsEnglish(); //Opens Credits Page (English)
        internal CreditsTurkish CTurkish = new CreditsTurkish(); //Opens Credits Page (Turkish)
        internal CreditsGerman CGerman = new CreditsGerman(); //Opens Credits Page (German)

        /// <summary>
        /// Runs once the window has loaded, when its native handle exists. It removes the system
        /// menu, selects English in LanguageChanger and then starts the ChangeLanguage loop, so the
        /// loop's first pass already finds a language. Finally it prefills the share username.
        /// </summary>
        void OnLoaded(object s, RoutedEventArgs e) {
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            // Reads the current style bits, clears only WS_SYSMENU with & ~, and writes the result
            // back, so every other style bit is kept.
            System32.SetWindowLong(hwnd, System32.GWL_STYLE, System32.GetWindowLong(hwnd, System32.GWL_STYLE) & ~System32.WS_SYSMENU); //Removes the system menu from the window style
            LanguageChanger.SelectedItem = EN; //Sets the language to english by default
            // ChangeLanguage never leaves its loop. Because it is async void and awaits inside the
            // loop, this call returns at its first await and OnLoaded finishes normally.
            ChangeLanguage(s, e); //Updates the language with the selected language
            // Prefills the username with the OS login name. Loop shows the developer share button
            // only while this field has text or the name is hidden, so the button is visible from
            // the start.
            UsernameField.Text = System.Environment.UserName;
        }

        /// <summary>
        /// Shutdown ends the whole application, not just this window, so any open credits windows
        /// go with it.
        /// </summary>
        void Close(object s, RoutedEventArgs e) {
            Application.Current.Shutdown(); //Closes the app
        }

        /// <summary>
        /// Creates a fresh credits window on every click, because a WPF window that has been closed
        /// cannot be shown again. Russian and Dutch reuse the English page. A Language value that
        /// matches none of these opens nothing.
        /// </summary>
        void Credits(object s, RoutedEventArgs e) { //Opens the credits page about the selected language
            if (Language == "English" || Language == "Pусский" || Language == "Nederlands") {
                CEnglish = new CreditsEnglish();
                CEnglish.Show();
            } else if (Language == "Türkçe") {
                CTurkish = new CreditsTurkish();
                CTurkish.Show();
            } else if (Language == "Deutsch") {
                CGerman = new CreditsGerman();
                CGerman.Show();
            }
        }

        /// <summary>
        /// Polling loop started once from OnLoaded. About every millisecond it reads
        /// LanguageChanger and rewrites the language-dependent strings, the labels of whichever
        /// page is visible and the fullscreen button text. It also does real work: on the second
        /// page it rebuilds SessionTime, validates the entries, and sets the CompleteText2 verdict
        /// that OnKeyDown reads. A selected item other than the five known ones makes a pass do
        /// nothing.
        /// </summary>
        async void ChangeLanguage(object s, RoutedEventArgs e) { //Changes the language
            while (true) {
                // The wait hands control back to the dispatcher, so input and rendering keep
                // running between passes. Timer resolution can make the gap longer than 1 ms.
                await Task.Delay(1); //This is spamming but it does work for updating the language every millisec.
                // English, Russian and Dutch share this block. Only the Language value differs
                // between them, and that value is what lets Credits and the share handlers tell
                // the three apart.
                if (LanguageChanger.SelectedItem == EN || LanguageChanger.SelectedItem == RU || LanguageChanger.SelectedItem == NL) {
                    // In this branch the display and developer strings are identical. They differ
                    // only in the Turkish and German branches.
                    if (Subscribed == 0) { //Sets the strings to the corresponding value
                        SubscriptionDisplay = "Subscription Status: None";
                        SubscriptionToDev = "Subscription Status: None";
                    } else if (Subscribed == 1) {
                        SubscriptionDisplay = "Subscription Status: Tier 1";
                        SubscriptionToDev = "Subscription Status: Tier 1";
                    } else if (Subscribed == 2) {
                        SubscriptionDisplay = "Subscription Status: Tier 2";
                        SubscriptionToDev = "Subscription Status: Tier 2";
                    } else if (Subscribed == 3) {
                        SubscriptionDisplay = "Subscription Status: Tier 3";
                        SubscriptionToDev = "Subscription Status: Tier 3";
                    }
                    if (Raids) {
                        RaidsDisplay = "Include Raids: Yes";
                        RaidsToDev = "Include Raids: Yes";
                    } else {
                        RaidsDisplay = "Include Raids: No";
                        RaidsToDev = "Include Raids: No";
                    }
                    if (Streak) {
                        StreaksDisplay = "Include Streaks: Yes";
                        StreaksToDev = "Include Streaks: Yes";
                    } else {
                        StreaksDisplay = "Include Streaks: No";
                        StreaksToDev = "Include Streaks: No";
                    }
                    // Sets Language from the exact item chosen. Any item other than RU or NL that
                    // reaches this block counts as English.
                    if (LanguageChanger.SelectedItem == RU) {
                        Language = "Pусский";
                    } else if (LanguageChanger.SelectedItem == NL) {
                        Language = "Nederlands";
                    } else {
                        Language = "English";
                    }
                    // These global labels are rewritten on every pass, whichever page is showing.
                    CreditsText.Content = "Made by PixelHarbor\nwith the help of his friends";
                    CloseButton.Content = "Close";
                    //End of Global Text
                    if (TitleScreen.Visibility == Visibility.Visible) {
                        Title.Content = "Channel Point Meter";
                        StartButton.Content = "Start!";
                    } else if (FirstPage.Visibility == Visibility.Visible) {
                        // The first page only has its labels set here. Choosing the target and
                        // checking readiness are done by TargetUpdate.
                        CurrentPointText.Content = "How many points\ndo you have?";
                        TargetText.Content = "Please pick an award";
                        TargetFieldText.Content = "How many points do\nyou need to have";
                        CompleteText1.Content = "Press ENTER to continue";
                        StepText.Content = "Step 1 of 4\nGathering Information";
                        //End of First Page
                    } else if (SecondPage.Visibility == Visibility.Visible) {
                        StepText.Content = "Step 1 of 4\nGathering Information";
                        SessionTimeText.Content = "How many hours do you watch\ntheir stream every stream? (On average)";
                        SessionCountText.Content = "How many days do you watch\ntheir stream every week? (On average)";
                        SessionTimeTextDisclaimer.Content = "Put how many hours does your\nstreamer stream every stream if you are\nwatching the whole stream every stream";
                        SessionCountTextDisclaimer.Content = "Put how many times does your\nstreamer stream per week if you are\nwatching them every stream per week";
                        // The item labels change with the language, but the items stay the same
                        // objects and are compared by reference below, so the selected hour and
                        // minute survive a language switch.
                        zerohr.Content = "0hr";
                        onehr.Content = "1hr";
                        twohr.Content = "2hr";
                        threehr.Content = "3hr";
                        fourhr.Content = "4hr";
                        fivehr.Content = "5hr";
                        sixhr.Content = "6hr";
                        sevenhr.Content = "7hr";
                        eighthr.Content = "8hr";
                        ninehr.Content = "9hr";
                        tenhr.Content = "10hr";
                        elevenhr.Content = "11hr";
                        twelvehr.Content = "12hr";
                        thirteenhr.Content = "13hr";
                        fourteenhr.Content = "14hr";
                        fifteenhr.Content = "15hr";
                        sixteenhr.Content = "16hr";
                        seventeenhr.Content = "17hr";
                        eighteenhr.Content = "18hr";
                        nineteenhr.Content = "19hr";
                        twentyhr.Content = "20hr";
                        twentyonehr.Content = "21hr";
                        twentytwohr.Content = "22hr";
                        twentythreehr.Content = "23hr";
                        twentyfourhr.Content = "24hr";
                        zeromin.Content = "0min";
                        threemin.Content = "3min";
                        sixmin.Content = "6min";
                        ninemin.Content = "9min";
                        twelvemin.Content = "12min";
                        fifteenmin.Content = "15min";
                        eighteenmin.Content = "18min";
                        twentyonemin.Content = "21min";
                        twentyfourmin.Content = "24min";
                        twentysevenmin.Content = "27min";
                        thirtymin.Content = "30min";
                        thirtythreemin.Content = "33min";
                        thirtysixmin.Content = "36min";
                        thirtyninemin.Content = "39min";
                        fortytwomin.Content = "42min";
                        fortyfivemin.Content = "45min";
                        fortyeightmin.Content = "48min";
                        fiftyonemin.Content = "51min";
                        fiftyfourmin.Content = "54min";
                        fiftysevenmin.Content = "57min";
                        // Reset on each pass before adding, because the += steps below would
                        // otherwise pile up across ticks.
                        SessionTime = 0;
                        // Maps the selected hour item to its value by reference; for example,
                        // eighthr adds 8. With nothing selected no branch matches, and only the
                        // minutes count.
                        if (SessionHourField.SelectedItem == zerohr) {
                            SessionTime += 0;
                        } else if (SessionHourField.SelectedItem == onehr) {
                            SessionTime += 1;
                        } else if (SessionHourField.SelectedItem == twohr) {
                            SessionTime += 2;
                        } else if (SessionHourField.SelectedItem == threehr) {
                            SessionTime += 3;
                        } else if (SessionHourField.SelectedItem == fourhr) {
                            SessionTime += 4;
                        } else if (SessionHourField.SelectedItem == fivehr) {
                            SessionTime += 5;
                        } else if (SessionHourField.SelectedItem == sixhr) {
                            SessionTime += 6;
                        } else if (SessionHourField.SelectedItem == sevenhr) {
                            SessionTime += 7;
                        } else if (SessionHourField.SelectedItem == eighthr) {
                            SessionTime += 8;
                        } else if (SessionHourField.SelectedItem == ninehr) {
                            SessionTime += 9;
                        } else if (SessionHourField.SelectedItem == tenhr) {
                            SessionTime += 10;
                        } else if (SessionHourField.SelectedItem == elevenhr) {
                            SessionTime += 11;
                        } else if (SessionHourField.SelectedItem == twelvehr) {
                            SessionTime += 12;
                        } else if (SessionHourField.SelectedItem == thirteenhr) {
                            SessionTime += 13;
                        } else if (SessionHourField.SelectedItem == fourteenhr) {
                            SessionTime += 14;
                        } else if (SessionHourField.SelectedItem == fifteenhr) {
                            SessionTime += 15;
                        } else if (SessionHourField.SelectedItem == sixteenhr) {
                            SessionTime += 16;
                        } else if (SessionHourField.SelectedItem == seventeenhr) {
                            SessionTime += 17;
                        } else if (SessionHourField.SelectedItem == eighteenhr) {
                            SessionTime += 18;
                        } else if (SessionHourField.SelectedItem == nineteenhr) {
                            SessionTime += 19;
                        } else if (SessionHourField.SelectedItem == twentyhr) {
                            SessionTime += 20;
                        } else if (SessionHourField.SelectedItem == twentyonehr) {
                            SessionTime += 21;
                        } else if (SessionHourField.SelectedItem == twentytwohr) {
                            SessionTime += 22;
                        } else if (SessionHourField.SelectedItem == twentythreehr) {
                            SessionTime += 23;
                        } else if (SessionHourField.SelectedItem == twentyfourhr) {
                            SessionTime += 24;
                        }
                        // Adds the minutes as a fraction of an hour, minutes/60, in 3-minute
                        // steps. fortyfivemin adds 0.75, so 8hr 45min gives 8.75. With 0hr, the
                        // sum 0 + 0.05f is exactly the 0.05f that the earnings table tests for.
                        if (SessionMinuteField.SelectedItem == zeromin) {
                            SessionTime += 0;
                        } else if (SessionMinuteField.SelectedItem == threemin) {
                            SessionTime += (float)0.05;
                        } else if (SessionMinuteField.SelectedItem == sixmin) {
                            SessionTime += (float)0.1;
                        } else if (SessionMinuteField.SelectedItem == ninemin) {
                            SessionTime += (float)0.15;
                        } else if (SessionMinuteField.SelectedItem == twelvemin) {
                            SessionTime += (float)0.2;
                        } else if (SessionMinuteField.SelectedItem == fifteenmin) {
                            SessionTime += (float)0.25;
                        } else if (SessionMinuteField.SelectedItem == eighteenmin) {
                            SessionTime += (float)0.3;
                        } else if (SessionMinuteField.SelectedItem == twentyonemin) {
                            SessionTime += (float)0.35;
                        } else if (SessionMinuteField.SelectedItem == twentyfourmin) {
                            SessionTime += (float)0.4;
                        } else if (SessionMinuteField.SelectedItem == twentysevenmin) {
                            SessionTime += (float)0.45;
                        } else if (SessionMinuteField.SelectedItem == thirtymin) {
                            SessionTime += (float)0.5;
                        } else if (SessionMinuteField.SelectedItem == thirtythreemin) {
                            SessionTime += (float)0.55;
                        } else if (SessionMinuteField.SelectedItem == thirtysixmin) {
                            SessionTime += (float)0.6;
                        } else if (SessionMinuteField.SelectedItem == thirtyninemin) {
                            SessionTime += (float)0.65;
                        } else if (SessionMinuteField.SelectedItem == fortytwomin) {
                            SessionTime += (float)0.7;
                        } else if (SessionMinuteField.SelectedItem == fortyfivemin) {
                            SessionTime += (float)0.75;
                        } else if (SessionMinuteField.SelectedItem == fortyeightmin) {
                            SessionTime += (float)0.8;
                        } else if (SessionMinuteField.SelectedItem == fiftyonemin) {
                            SessionTime += (float)0.85;
                        } else if (SessionMinuteField.SelectedItem == fiftyfourmin) {
                            SessionTime += (float)0.9;
                        } else if (SessionMinuteField.SelectedItem == fiftysevenmin) {
                            SessionTime += (float)0.95;
                        }
                        // All three boxes must hold text before any verdict shows. The visibility
                        // and content of CompleteText2 together tell OnKeyDown whether Enter may
                        // advance.
                        if (SessionCountField.Text != "" && SessionHourField.Text != "" && SessionMinuteField.Text != "") {
                            // The count must parse as an int and be at most 7, and the time must
                            // be at most 24 hours. For example, 24hr plus 3min gives 24.05 and
                            // fails. A negative count passes here and is caught by the check that
                            // follows.
                            if (int.TryParse(SessionCountField.Text, out int count) && count <= 7 && SessionTime <= 24) { //A count too big for an int is a lie too
                                // Both values must be positive. 0hr 0min, or a count of 0, gets
                                // the "don't lie" text instead, which OnKeyDown explains with its
                                // multiply-by-zero message.
                                if (SessionTime > 0 && Convert.ToInt32(SessionCountField.Text) > 0) {
                                    CompleteText2.Visibility = Visibility.Visible;
                                    CompleteText2.Content = "Press ENTER to continue";
                                } else {
                                    CompleteText2.Visibility = Visibility.Visible;
                                    CompleteText2.Content = "Please don't lie ;)";
                                }
                            } else {
                                CompleteText2.Visibility = Visibility.Visible;
                                CompleteText2.Content = "Please don't lie ;)";
                            }
                        } else {
                            // This else is reached only when some box is empty, so the inner test
                            // holds and the hint is hidden whenever any box is empty.
                            if (SessionCountField.Text == "" || SessionHourField.Text == "" || SessionMinuteField.Text == "")
                                CompleteText2.Visibility = Visibility.Hidden;
                        }
                        //End of Second Page
                    } else if (ThirdPage.Visibility == Visibility.Visible) {
                        // The tier items get new labels but keep their identity, so Loop's
                        // reference comparisons on SubsDropdown still hold after a language
                        // change.
                        StepText.Content = "Step 1 of 4\nGathering Information";
                        CompleteText3.Content = "Press ENTER to continue";
                        SubText.Content = "Are you subscribed to them?";
                        NoSub.Content = "No. I'm not subscribed";
                        TierOne.Content = "Yes. I have Tier 1 subscription";
                        TierTwo.Content = "Yes. I have Tier 2 subscription";
                        TierThree.Content = "Yes. I have Tier 3 subscription";
                        RaidsCheck.Content = "I'll participate in raids";
                        StreakCheck.Content = "I'll grow a watch streak";
                        //End of Third Page
                    } else if (FourthPage.Visibility == Visibility.Visible) {
                        // Reached while the confirmation page is visible. Enter, Delete and
                        // Backspace leave it through OnKeyDown.
                        StepText.Content = "Step 2 of 4\nConfirming Information";
                        CompleteText4.Content = "Press ENTER to continue\nPress DELETE to start over\nPress BACKSPACE to change your information";
                        // Rebuilt on every pass, so it replaces the English summary that OnKeyDown
                        // wrote when it opened this page, and it shows the current field values in
                        // the chosen language.
                        Display.Content = "Did we get your information correct?\nYour current points: " + CurrentCP + "\nYour target points: " + TargetCP + "\nYour watch time: " + SessionTime + " Hours\nYour weekly watched stream count: " + SessionsPerWeek + "\n" + SubscriptionDisplay + "\nYour point multiplier: " + Multiplier + "\n" + RaidsDisplay + "\n" + StreaksDisplay + "\nYour selected language: " + Language;
                        //End of Fourth Page
                    } else if (ResultsPage.Visibility == Visibility.Visible) {
                        // These labels refresh on every pass while results are visible, so
                        // switching language there retranslates the finished results right away.
                        CompleteText5.Content = "Press ESC to finish\nPress DELETE to start over\nPress BACKSPACE to change your information\nPress F5 to see all variables";
                        Disclaimer.Content = "*These are approximated calculations and may not be 100% accurate depending on your activity.";
                        ShareToDevButton.Content = "Share with the developer";
                        ShareButton.Content = "Share via a webhook";
                        HideUsernameTick.Content = "Hide username";
                        UsernameText.Content = "Enter your username";
                        URLText.Content = "Enter your Webhook URL";
                        DetailsTick.Content = "Detailed share";
                        StepText.Content = "Step 4 of 4\nDisplaying Results";
                        ResultsTitle.Content = "Your Results";
                        // Shows the raw float. A third of the way shows as about 33.33333, and
                        // reaching the target exactly shows 100.
                        PercentageText.Content = "You are " + Percentage + "% complete to reach your target!";
                        CurrentDisplay.Content = CurrentCP + " Points";
                        TargetDisplay.Content = TargetCP + " Points";
                        // Re-picks the time-left wording on every pass, using the same thresholds
                        // as OnKeyDown except that the month line also needs non-zero earnings.
                        // When nothing matches, the text OnKeyDown chose stays. That happens with
                        // zero earnings, where the figures are infinite, and with a target already
                        // reached, where they are negative.
                        if (MonthsLeft > 1 && EarningPerSession != 0) {
                            RemainingTime.Content = "You have " + MonthsLeft + " Months left until you reach your target!*";
                            RemainingTimeAlternative.Content = "or " + WeeksLeft + " Weeks left";
                        } else if (WeeksLeft > 1 && DaysLeft < 30) {
                            RemainingTime.Content = "You have " + WeeksLeft + " Weeks left until you reach your target!*";
                            RemainingTimeAlternative.Content = "or " + DaysLeft + " Days left";
                        } else if (DaysLeft > 1 && DaysLeft < 7) {
                            RemainingTime.Content = "You have " + DaysLeft + " Days left until you reach your target!*";
                            RemainingTimeAlternative.Content = "or " + HoursLeft + " Hours left";
                        } else if (HoursLeft > 1 && HoursLeft < 24) {
                            RemainingTime.Content = "You have " + HoursLeft + " Hours left until you reach your target!*";
                            RemainingTimeAlternative.Content = "You are really close!";
                        }
                        //End of Fifth Page
                    } else {
                        // Reached when no page panel is visible, as between hiding the
                        // confirmation page and showing results.
                        StepText.Content = "Step 3 or 4\nCalculating Results";
                        //Last Page or Magic Page
                    }
                    // Labels the F11 button from the real WindowStyle that the fullscreen toggle
                    // in OnKeyDown sets. Any other style leaves the label unchanged.
                    if (WindowStyle == WindowStyle.None) {
                        FullscreenButton.Content = "Fullscreen is Enabled (F11)";
                    } else if (WindowStyle == WindowStyle.ThreeDBorderWindow) {
                        FullscreenButton.Content = "Fullscreen is Disabled (F11)";
                    }
                    //End of whole primary if result
                } else if (LanguageChanger.SelectedItem == TR) {
                    // Turkish display strings are localized, while the developer strings stay
                    // English, so the report to the developer reads the same in every language.
                    if (Subscribed == 0) { //Sets the strings to the corresponding value
                        SubscriptionDisplay = "Abonelik Durumu: Yok";
                        SubscriptionToDev = "Subscription Status: None";
                    } else if (Subscribed == 1) {
                        SubscriptionDisplay = "Abonelik Durumu: Kademe 1";
                        SubscriptionToDev = "Subscription Status: Tier 1";
                    } else if (Subscribed == 2) {
                        SubscriptionDisplay = "Abonelik Durumu: Kademe 2";
                        SubscriptionToDev = "Subscription Status: Tier 2";
                    } else if (Subscribed == 3) {
                        SubscriptionDisplay = "Abonelik Durumu: Kademe 3";
                        SubscriptionToDev = "Subscription Status: Tier 3";
                    }
                    if (Raids) {
                        RaidsDisplay = "Baskınlar dahil";
                        RaidsToDev = "Include Raids: Yes";
                    } else {
                        RaidsDisplay = "Baskınlar hariç";
                        RaidsToDev = "Include Raids: No";
                    }
                    if (Streak) {
                        StreaksDisplay = "İzleme serisi dahil";
                        StreaksToDev = "Include Streaks: Yes";
                    } else {
                        StreaksDisplay = "İzleme serisi hariç";
                        StreaksToDev = "Include Streaks: No";
                    }
                    // Turkish has a single LanguageChanger item, so Language is set without a
                    // further test.
                    Language = "Türkçe";
                    CreditsText.Content = "PixelHarbor tarafından arkadaşları\nyardımı ile yapılmıştır";
                    CloseButton.Content = "Kapat";
                    //End of Global Text
                    if (TitleScreen.Visibility == Visibility.Visible) {
                        // The Turkish title screen labels. They apply only while the title panel
                        // is visible.
                        Title.Content = "Kanal Puan Metresi";
                        StartButton.Content = "Başlat!";
                    } else if (FirstPage.Visibility == Visibility.Visible) {
                        CurrentPointText.Content = "Şu anda ne kadar\npuanınız var?";
                        TargetText.Content = "Lütfen bir ödül seçin";
                        TargetFieldText.Content = "Size ne kadar puan lazım?";
                        CompleteText1.Content = "Devam etmek için ENTER'a basın";
                        StepText.Content = "Adım 1/4\nBilgi Toplama";
                        //End of First Page
                    } else if (SecondPage.Visibility == Visibility.Visible) {
                        StepText.Content = "Adım 1/4\nBilgi Toplama";
                        SessionTimeText.Content = "Yayıncının yayınını her yayında\nkaç saat izlersiniz? (Yaklaşık olarak)";
                        SessionCountText.Content = "Yayıncının yayınını her haftada\nkaç kez izlersiniz? (Yaklaşık Olarak)";
                        SessionTimeTextDisclaimer.Content = "Eğer bütün yayını izliyorsanız\nyayıncının her yayının yayın\nsüresini buraya yazın";
                        SessionCountTextDisclaimer.Content = "Eğer hafta boyu her yayını\nizliyorsanız yayıncının haftada\nkaç kez yayın açtığını yazın";
                        // Only the unit abbreviations are Turkish. The item objects, and the hours
                        // they map to below, are shared with the other branches.
                        zerohr.Content = "0sa";
                        onehr.Content = "1sa";
                        twohr.Content = "2sa";
                        threehr.Content = "3sa";
                        fourhr.Content = "4sa";
                        fivehr.Content = "5sa";
                        sixhr.Content = "6sa";
                        sevenhr.Content = "7sa";
                        eighthr.Content = "8sa";
                        ninehr.Content = "9sa";
                        tenhr.Content = "10sa";
                        elevenhr.Content = "11sa";
                        twelvehr.Content = "12sa";
                        thirteenhr.Content = "13sa";
                        fourteenhr.Content = "14sa";
                        fifteenhr.Content = "15sa";
                        sixteenhr.Content = "16sa";
                        seventeenhr.Content = "17sa";
                        eighteenhr.Content = "18sa";
                        nineteenhr.Content = "19sa";
                        twentyhr.Content = "20sa";
                        twentyonehr.Content = "21sa";
                        twentytwohr.Content = "22sa";
                        twentythreehr.Content = "23sa";
                        twentyfourhr.Content = "24sa";
                        zeromin.Content = "0dk";
                        threemin.Content = "3dk";
                        sixmin.Content = "6dk";
                        ninemin.Content = "9dk";
                        twelvemin.Content = "12dk";
                        fifteenmin.Content = "15dk";
                        eighteenmin.Content = "18dk";
                        twentyonemin.Content = "21dk";
                        twentyfourmin.Content = "24dk";
                        twentysevenmin.Content = "27dk";
                        thirtymin.Content = "30dk";
                        thirtythreemin.Content = "33dk";
                        thirtysixmin.Content = "36dk";
                        thirtyninemin.Content = "39dk";
                        fortytwomin.Content = "42dk";
                        fortyfivemin.Content = "45dk";
                        fortyeightmin.Content = "48dk";
                        fiftyonemin.Content = "51dk";
                        fiftyfourmin.Content = "54dk";
                        fiftysevenmin.Content = "57dk";
                        // The numeric mapping below is repeated in all three language branches and
                        // must stay identical there, or SessionTime would depend on the chosen
                        // language.
                        SessionTime = 0;
                        if (SessionHourField.SelectedItem == zerohr) {
                            SessionTime += 0;
                        } else if (SessionHourField.SelectedItem == onehr) {
                            SessionTime += 1;
                        } else if (SessionHourField.SelectedItem == twohr) {
                            SessionTime += 2;
                        } else if (SessionHourField.SelectedItem == threehr) {
                            SessionTime += 3;
                        } else if (SessionHourField.SelectedItem == fourhr) {
                            SessionTime += 4;
                        } else if (SessionHourField.SelectedItem == fivehr) {
                            SessionTime += 5;
                        } else if (SessionHourField.SelectedItem == sixhr) {
                            SessionTime += 6;
                        } else if (SessionHourField.SelectedItem == sevenhr) {
                            SessionTime += 7;
                        } else if (SessionHourField.SelectedItem == eighthr) {
                            SessionTime += 8;
                        } else if (SessionHourField.SelectedItem == ninehr) {
                            SessionTime += 9;
                        } else if (SessionHourField.SelectedItem == tenhr) {
                            SessionTime += 10;
                        } else if (SessionHourField.SelectedItem == elevenhr) {
                            SessionTime += 11;
                        } else if (SessionHourField.SelectedItem == twelvehr) {
                            SessionTime += 12;
                        } else if (SessionHourField.SelectedItem == thirteenhr) {
                            SessionTime += 13;
                        } else if (SessionHourField.SelectedItem == fourteenhr) {
                            SessionTime += 14;
                        } else if (SessionHourField.SelectedItem == fifteenhr) {
                            SessionTime += 15;
                        } else if (SessionHourField.SelectedItem == sixteenhr) {
                            SessionTime += 16;
                        } else if (SessionHourField.SelectedItem == seventeenhr) {
                            SessionTime += 17;
                        } else if (SessionHourField.SelectedItem == eighteenhr) {
                            SessionTime += 18;
                        } else if (SessionHourField.SelectedItem == nineteenhr) {
                            SessionTime += 19;
                        } else if (SessionHourField.SelectedItem == twentyhr) {
                            SessionTime += 20;
                        } else if (SessionHourField.SelectedItem == twentyonehr) {
                            SessionTime += 21;
                        } else if (SessionHourField.SelectedItem == twentytwohr) {
                            SessionTime += 22;
                        } else if (SessionHourField.SelectedItem == twentythreehr) {
                            SessionTime += 23;
                        } else if (SessionHourField.SelectedItem == twentyfourhr) {
                            SessionTime += 24;
                        }
                        if (SessionMinuteField.SelectedItem == zeromin) {
                            SessionTime += 0;
                        } else if (SessionMinuteField.SelectedItem == threemin) {
                            SessionTime += (float)0.05;
                        } else if (SessionMinuteField.SelectedItem == sixmin) {
                            SessionTime += (float)0.1;
                        } else if (SessionMinuteField.SelectedItem == ninemin) {
                            SessionTime += (float)0.15;
                        } else if (SessionMinuteField.SelectedItem == twelvemin) {
                            SessionTime += (float)0.2;
                        } else if (SessionMinuteField.SelectedItem == fifteenmin) {
                            SessionTime += (float)0.25;
                        } else if (SessionMinuteField.SelectedItem == eighteenmin) {
                            SessionTime += (float)0.3;
                        } else if (SessionMinuteField.SelectedItem == twentyonemin) {
                            SessionTime += (float)0.35;
                        } else if (SessionMinuteField.SelectedItem == twentyfourmin) {
                            SessionTime += (float)0.4;
                        } else if (SessionMinuteField.SelectedItem == twentysevenmin) {
                            SessionTime += (float)0.45;
                        } else if (SessionMinuteField.SelectedItem == thirtymin) {
                            SessionTime += (float)0.5;
                        } else if (SessionMinuteField.SelectedItem == thirtythreemin) {
                            SessionTime += (float)0.55;
                        } else if (SessionMinuteField.SelectedItem == thirtysixmin) {
                            SessionTime += (float)0.6;
                        } else if (SessionMinuteField.SelectedItem == thirtyninemin) {
                            SessionTime += (float)0.65;
                        } else if (SessionMinuteField.SelectedItem == fortytwomin) {
                            SessionTime += (float)0.7;
                        } else if (SessionMinuteField.SelectedItem == fortyfivemin) {
                            SessionTime += (float)0.75;
                        } else if (SessionMinuteField.SelectedItem == fortyeightmin) {
                            SessionTime += (float)0.8;
                        } else if (SessionMinuteField.SelectedItem == fiftyonemin) {
                            SessionTime += (float)0.85;
                        } else if (SessionMinuteField.SelectedItem == fiftyfourmin) {
                            SessionTime += (float)0.9;
                        } else if (SessionMinuteField.SelectedItem == fiftysevenmin) {
                            SessionTime += (float)0.95;
                        }
                        // Same validation as the English branch; only the texts differ. OnKeyDown
                        // recognises these exact Turkish strings, so they must not change here
                        // alone.
                        if (SessionCountField.Text != "" && SessionHourField.Text != "" && SessionMinuteField.Text != "") {
                            if (int.TryParse(SessionCountField.Text, out int count) && count <= 7 && SessionTime <= 24) { //A count too big for an int is a lie too
                                if (SessionTime > 0 && Convert.ToInt32(SessionCountField.Text) > 0) {
                                    CompleteText2.Visibility = Visibility.Visible;
                                    CompleteText2.Content = "Devam etmek için ENTER'a basın";
                                } else {
                                    CompleteText2.Visibility = Visibility.Visible;
                                    CompleteText2.Content = "Lütfen yalan söylemeyin ;)";
                                }
                            } else {
                                CompleteText2.Visibility = Visibility.Visible;
                                CompleteText2.Content = "Lütfen yalan söylemeyin ;)";
                            }
                        } else {
                            if (SessionCountField.Text == "" || SessionHourField.Text == "" || SessionMinuteField.Text == "")
                                CompleteText2.Visibility = Visibility.Hidden;
                        }
                        //End of Second Page
                    } else if (ThirdPage.Visibility == Visibility.Visible) {
                        StepText.Content = "Adım 1/4\nBilgi Toplama";
                        CompleteText3.Content = "Devam etmek için ENTER'a basın";
                        SubText.Content = "Yayıncıya abone misin?";
                        NoSub.Content = "Hayır. Abone değilim";
                        TierOne.Content = "Evet. Kademe 1 Aboneliğim var";
                        TierTwo.Content = "Evet. Kademe 2 Aboneliğim var";
                        TierThree.Content = "Evet. Kademe 3 Aboneliğim var";
                        RaidsCheck.Content = "Kanal baskınlarına katılacağım";
                        StreakCheck.Content = "İzleme serimi yükselteceğim";
                        //End of Third Page
                    } else if (FourthPage.Visibility == Visibility.Visible) {
                        // Turkish confirmation page. The key hints name the same keys that
                        // OnKeyDown handles.
                        StepText.Content = "Adım 2/4\nBilgileri Doğrulama";
                        CompleteText4.Content = "Devam etmek için ENTER'a basın\nBaştan başlamak için DELETE'e basın\nBilgilerinizi değiştirmek için BACKSPACE'e basın";
                        // The Turkish summary uses the localized SubscriptionDisplay, RaidsDisplay
                        // and StreaksDisplay built at the top of this branch in the same pass.
                        Display.Content = "Bilgilerinizin hepsi doğru mu?\nSizin şu anki puanınız: " + CurrentCP + "\nSizin hedef puanınız: " + TargetCP + "\nSizin izleme süreniz: " + SessionTime + " Saat\nİzlediğiniz yayın sayısı: " + SessionsPerWeek + "\n" + SubscriptionDisplay + "\nSizin puan katsayınız: " + Multiplier + "\n" + RaidsDisplay + "\n" + StreaksDisplay + "\nSeçtiğiniz Dil: " + Language;
                        //End of Fourth Page
                    } else if (ResultsPage.Visibility == Visibility.Visible) {
                        CompleteText5.Content = "Bitirmek için ESC'ye basın\nBaştan başlamak için DELETE'e basın\nBilgilerinizi değiştirmek için BACKSPACE'e basın\nBütün değişkenleri görüntülemek için F5'e basın";
                        Disclaimer.Content = "*Bu sonuç yaklaşıktır ve hesaplamalar sizin etkinliğinize bağlı olarak 100% doğru olmayabilir.";
                        ShareToDevButton.Content = "Geliştiriciyle paylaş";
                        ShareButton.Content = "Webhook ile paylaş";
                        HideUsernameTick.Content = "İsmimi gizle";
                        UsernameText.Content = "İsminizi Girin";
                        URLText.Content = "Webhook URL'nizi girin";
                        DetailsTick.Content = "Gelişmiş paylaş";
                        StepText.Content = "Adım 4/4\nSonucu görüntüleme";
                        ResultsTitle.Content = "Sonucunuz";
                        // Puts the percent sign before the number and shows the same raw float as
                        // the other languages.
                        PercentageText.Content = "Hedefinize ulaşmaya %" + Percentage + " tamamlandı!";
                        CurrentDisplay.Content = CurrentCP + " Puan";
                        TargetDisplay.Content = TargetCP + " Puan";
                        // Same time-left thresholds as the English branch. Only the unit words
                        // change.
                        if (MonthsLeft > 1 && EarningPerSession != 0) {
                            RemainingTime.Content = "Hedefinize ulaşmaya " + MonthsLeft + " Ay kaldı!*";
                            RemainingTimeAlternative.Content = "ya da " + WeeksLeft + " Hafta kaldı";
                        } else if (WeeksLeft > 1 && DaysLeft < 30) {
                            RemainingTime.Content = "Hedefinize ulaşmaya " + WeeksLeft + " Hafta kaldı!*";
                            RemainingTimeAlternative.Content = "ya da " + DaysLeft + " Gün kaldı";
                        } else if (DaysLeft > 1 && DaysLeft < 7) {
                            RemainingTime.Content = "Hedefinize ulaşmaya " + DaysLeft + " Gün kaldı!*";
                            RemainingTimeAlternative.Content = "ya da " + HoursLeft + " Saat kaldı";
                        } else if (HoursLeft > 1 && HoursLeft < 24) {
                            RemainingTime.Content = "Hedefinize ulaşmaya " + HoursLeft + " Saat kaldı!*";
                            RemainingTimeAlternative.Content = "Çok yakınsınız!";
                        }
                        //End of Fifth Page
                    } else {
                        StepText.Content = "Adım 3/4\nSonucu hesaplama";
                        //Last Page or Magic Page
                    }
                    // Turkish wording for the fullscreen label, chosen from the same WindowStyle
                    // check.
                    if (WindowStyle == WindowStyle.None) {
                        FullscreenButton.Content = "Tam ekran açık (F11)";
                    } else if (WindowStyle == WindowStyle.ThreeDBorderWindow) {
                        FullscreenButton.Content = "Tam ekran kapalı (F11)";
                    }
                    //End of whole second if result
                } else if (LanguageChanger.SelectedItem == DE) {
                    // German branch. As in Turkish, the display strings are localized and the
                    // developer strings stay English.
                    if (Subscribed == 0) { //Sets the strings to the corresponding value
                        SubscriptionDisplay = "Subscriberstatus: Keiner";
                        SubscriptionToDev = "Subscription Status: None";
                    } else if (Subscribed == 1) {
                        SubscriptionDisplay = "Subscriberstatus: Tier 1";
                        SubscriptionToDev = "Subscription Status: Tier 1";
                    } else if (Subscribed == 2) {
                        SubscriptionDisplay = "Subscriberstatus: Tier 2";
                        SubscriptionToDev = "Subscription Status: Tier 2";
                    } else if (Subscribed == 3) {
                        SubscriptionDisplay = "Subscriberstatus: Tier 3";
                        SubscriptionToDev = "Subscription Status: Tier 3";
                    }
                    if (Raids) {
                        RaidsDisplay = "Raids einbeziehen: Ja";
                        RaidsToDev = "Include Raids: Yes";
                    } else {
                        RaidsDisplay = "Raids einbeziehen: Nein";
                        RaidsToDev = "Include Raids: No";
                    }
                    if (Streak) {
                        StreaksDisplay = "Watchstreaks einbeziehen: Ja";
                        StreaksToDev = "Include Streaks: Yes";
                    } else {
                        StreaksDisplay = "Watchstreaks einbeziehen: Nein";
                        StreaksToDev = "Include Streaks: No";
                    }
                    // German has a single LanguageChanger item, so Language is set directly.
                    // Credits matches this spelling to open the German page.
                    Language = "Deutsch";
                    CreditsText.Content = "Erstellt von PixelHarbor\nmithilfe von Freunden";
                    CloseButton.Content = "Schließen";
                    //End of Global Text
                    if (TitleScreen.Visibility == Visibility.Visible) {
                        Title.Content = "Kanalpunktrechner";
                        StartButton.Content = "Start!";
                    } else if (FirstPage.Visibility == Visibility.Visible) {
                        CurrentPointText.Content = "Wie viele Punkte\nhast du bereits?";
                        TargetText.Content = "Bitte wähle eine\nBelohnung aus";
                        TargetFieldText.Content = "Wie viele Punkte\nbrauchst du?";
                        CompleteText1.Content = "Drücke ENTER um fortzufahren";
                        StepText.Content = "Schritt 1 von 4\nInformationen sammeln";
                        //End of First Page
                    } else if (SecondPage.Visibility == Visibility.Visible) {
                        StepText.Content = "Schritt 1 von 4\nInformationen sammeln";
                        SessionTimeText.Content = "Wie viele Stunden schaust\ndu pro Stream zu?";
                        SessionCountText.Content = "Wie viele Tage pro Woche\nschaust du dem Stream zu?";
                        SessionTimeTextDisclaimer.Content = "Wenn du jeden Stream vollständig\nschaust: Wie viele Stunden\nstreamt der Streamer?";
                        SessionCountTextDisclaimer.Content = "Wenn du jeden Stream vollständig\nschaust: Wie viele Tage pro\nWoche streamt der Streamer?";
                        // German unit labels use "h" and "min". The items are the same objects as
                        // in the other branches.
                        zerohr.Content = "0h";
                        onehr.Content = "1h";
                        twohr.Content = "2h";
                        threehr.Content = "3h";
                        fourhr.Content = "4h";
                        fivehr.Content = "5h";
                        sixhr.Content = "6h";
                        sevenhr.Content = "7h";
                        eighthr.Content = "8h";
                        ninehr.Content = "9h";
                        tenhr.Content = "10h";
                        elevenhr.Content = "11h";
                        twelvehr.Content = "12h";
                        thirteenhr.Content = "13h";
                        fourteenhr.Content = "14h";
                        fifteenhr.Content = "15h";
                        sixteenhr.Content = "16h";
                        seventeenhr.Content = "17h";
                        eighteenhr.Content = "18h";
                        nineteenhr.Content = "19h";
                        twentyhr.Content = "20h";
                        twentyonehr.Content = "21h";
                        twentytwohr.Content = "22h";
                        twentythreehr.Content = "23h";
                        twentyfourhr.Content = "24h";
                        zeromin.Content = "0min";
                        threemin.Content = "3min";
                        sixmin.Content = "6min";
                        ninemin.Content = "9min";
                        twelvemin.Content = "12min";
                        fifteenmin.Content = "15min";
                        eighteenmin.Content = "18min";
                        twentyonemin.Content = "21min";
                        twentyfourmin.Content = "24min";
                        twentysevenmin.Content = "27min";
                        thirtymin.Content = "30min";
                        thirtythreemin.Content = "33min";
                        thirtysixmin.Content = "36min";
                        thirtyninemin.Content = "39min";
                        fortytwomin.Content = "42min";
                        fortyfivemin.Content = "45min";
                        fortyeightmin.Content = "48min";
                        fiftyonemin.Content = "51min";
                        fiftyfourmin.Content = "54min";
                        fiftysevenmin.Content = "57min";
                        // Reset before the hour and minute mapping, which matches the English and
                        // Turkish branches.
                        SessionTime = 0;
                        if (SessionHourField.SelectedItem == zerohr) {
                            SessionTime += 0;
                        } else if (SessionHourField.SelectedItem == onehr) {
                            SessionTime += 1;
                        } else if (SessionHourField.SelectedItem == twohr) {
                            SessionTime += 2;
                        } else if (SessionHourField.SelectedItem == threehr) {
                            SessionTime += 3;
                        } else if (SessionHourField.SelectedItem == fourhr) {
                            SessionTime += 4;
                        } else if (SessionHourField.SelectedItem == fivehr) {
                            SessionTime += 5;
                        } else if (SessionHourField.SelectedItem == sixhr) {
                            SessionTime += 6;
                        } else if (SessionHourField.SelectedItem == sevenhr) {
                            SessionTime += 7;
                        } else if (SessionHourField.SelectedItem == eighthr) {
                            SessionTime += 8;
                        } else if (SessionHourField.SelectedItem == ninehr) {
                            SessionTime += 9;
                        } else if (SessionHourField.SelectedItem == tenhr) {
                            SessionTime += 10;
                        } else if (SessionHourField.SelectedItem == elevenhr) {
                            SessionTime += 11;
                        } else if (SessionHourField.SelectedItem == twelvehr) {
                            SessionTime += 12;
                        } else if (SessionHourField.SelectedItem == thirteenhr) {
                            SessionTime += 13;
                        } else if (SessionHourField.SelectedItem == fourteenhr) {
                            SessionTime += 14;
                        } else if (SessionHourField.SelectedItem == fifteenhr) {
                            SessionTime += 15;
                        } else if (SessionHourField.SelectedItem == sixteenhr) {
                            SessionTime += 16;
                        } else if (SessionHourField.SelectedItem == seventeenhr) {
                            SessionTime += 17;
                        } else if (SessionHourField.SelectedItem == eighteenhr) {
                            SessionTime += 18;
                        } else if (SessionHourField.SelectedItem == nineteenhr) {
                            SessionTime += 19;
                        } else if (SessionHourField.SelectedItem == twentyhr) {
                            SessionTime += 20;
                        } else if (SessionHourField.SelectedItem == twentyonehr) {
                            SessionTime += 21;
                        } else if (SessionHourField.SelectedItem == twentytwohr) {
                            SessionTime += 22;
                        } else if (SessionHourField.SelectedItem == twentythreehr) {
                            SessionTime += 23;
                        } else if (SessionHourField.SelectedItem == twentyfourhr) {
                            SessionTime += 24;
                        }
                        if (SessionMinuteField.SelectedItem == zeromin) {
                            SessionTime += 0;
                        } else if (SessionMinuteField.SelectedItem == threemin) {
                            SessionTime += (float)0.05;
                        } else if (SessionMinuteField.SelectedItem == sixmin) {
                            SessionTime += (float)0.1;
                        } else if (SessionMinuteField.SelectedItem == ninemin) {
                            SessionTime += (float)0.15;
                        } else if (SessionMinuteField.SelectedItem == twelvemin) {
                            SessionTime += (float)0.2;
                        } else if (SessionMinuteField.SelectedItem == fifteenmin) {
                            SessionTime += (float)0.25;
                        } else if (SessionMinuteField.SelectedItem == eighteenmin) {
                            SessionTime += (float)0.3;
                        } else if (SessionMinuteField.SelectedItem == twentyonemin) {
                            SessionTime += (float)0.35;
                        } else if (SessionMinuteField.SelectedItem == twentyfourmin) {
                            SessionTime += (float)0.4;
                        } else if (SessionMinuteField.SelectedItem == twentysevenmin) {
                            SessionTime += (float)0.45;
                        } else if (SessionMinuteField.SelectedItem == thirtymin) {
                            SessionTime += (float)0.5;
                        } else if (SessionMinuteField.SelectedItem == thirtythreemin) {
                            SessionTime += (float)0.55;
                        } else if (SessionMinuteField.SelectedItem == thirtysixmin) {
                            SessionTime += (float)0.6;
                        } else if (SessionMinuteField.SelectedItem == thirtyninemin) {
                            SessionTime += (float)0.65;
                        } else if (SessionMinuteField.SelectedItem == fortytwomin) {
                            SessionTime += (float)0.7;
                        } else if (SessionMinuteField.SelectedItem == fortyfivemin) {
                            SessionTime += (float)0.75;
                        } else if (SessionMinuteField.SelectedItem == fortyeightmin) {
                            SessionTime += (float)0.8;
                        } else if (SessionMinuteField.SelectedItem == fiftyonemin) {
                            SessionTime += (float)0.85;
                        } else if (SessionMinuteField.SelectedItem == fiftyfourmin) {
                            SessionTime += (float)0.9;
                        } else if (SessionMinuteField.SelectedItem == fiftysevenmin) {
                            SessionTime += (float)0.95;
                        }
                        if (SessionCountField.Text != "" && SessionHourField.Text != "" && SessionMinuteField.Text != "") {
                            // Same validation as the English branch. Only the German verdict texts
                            // differ.
                            if (int.TryParse(SessionCountField.Text, out int count) && count <= 7 && SessionTime <= 24) { //A count too big for an int is a lie too
                                if (SessionTime > 0 && Convert.ToInt32(SessionCountField.Text) > 0) {
                                    CompleteText2.Visibility = Visibility.Visible;
                                    // This text must match the German literal that OnKeyDown
                                    // compares CompleteText2.Content against. Otherwise Enter
                                    // would never advance in German.
                                    CompleteText2.Content = "Drücke ENTER um fortzufahren";
                                } else {
                                    CompleteText2.Visibility = Visibility.Visible;
                                    CompleteText2.Content = "Bitte lüge nicht ;)";
                                }
                            } else {
                                CompleteText2.Visibility = Visibility.Visible;
                                CompleteText2.Content = "Bitte lüge nicht ;)";
                            }
                        } else {
                            if (SessionCountField.Text == "" || SessionHourField.Text == "" || SessionMinuteField.Text == "")
                                CompleteText2.Visibility = Visibility.Hidden;
                        }
                        //End of Second Page
                    } else if (ThirdPage.Visibility == Visibility.Visible) {
                        // The German labels for the subscription tiers and the raid and streak
                        // check boxes. Their values are read by Loop and by the Enter handler.
                        StepText.Content = "Schritt 1 von 4\nInformationen sammeln  ";
                        CompleteText3.Content = "Drücke ENTER um fortzufahren";
                        SubText.Content = "Bist du ein Subscriber des Streamers?";
                        NoSub.Content = "Nein, ich bin kein Subscriber.";
                        TierOne.Content = "Ja, ich habe eine Tier 1 Subscription.";
                        TierTwo.Content = "Ja, ich habe eine Tier 2 Subscription.";
                        TierThree.Content = "Ja, ich habe eine Tier 3 Subscription.";
                        RaidsCheck.Content = "Ich nehme an Raids teil.";
                        StreakCheck.Content = "Ich werde einen Watchstreak aufbauen.";
                        //End of Third Page
                    } else if (FourthPage.Visibility == Visibility.Visible) {
                        StepText.Content = "Schritt 2 von 4\nInformationen bestätigen";
                        CompleteText4.Content = "Drücke ENTER um fortzufahren\nDrücke DELETE um neu zu starten.\nDrücke BACKSPACE, um deinen Informationen zu ändern.";
                        // The German summary puts "Dein " before SubscriptionDisplay, which
                        // already begins with "Subscriberstatus".
                        Display.Content = "Sind deine Informationen korrekt?\nDeine aktuellen Punkte: " + CurrentCP + "\nDeine Zielpunktzahl: " + TargetCP + "\nDeine Zuschauzeit: " + SessionTime + " Stunden\nDeine wöchentlichen zuschautage: " + SessionsPerWeek + "\nDein " + SubscriptionDisplay + "\nDein Punktmultiplikator: " + Multiplier + "\n" + RaidsDisplay + "\n" + StreaksDisplay + "\nDeine ausgewählte Sprache: " + Language;
                        //End of Fourth Page
                    } else if (ResultsPage.Visibility == Visibility.Visible) {
                        CompleteText5.Content = "Drücke ESC, um das Programm zu beenden.\nDrücke DELETE um neu zu starten.\nDrücke BACKSPACE, um deinen Informationen zu ändern.\nDrücke F5, um alle gespeicherten Variablen zu sehen.";
                        Disclaimer.Content = "*Dies sind ungefähre Berechnungen und sind eventuell nicht 100% akkurat, abhängig von deiner Aktivität.";
                        ShareToDevButton.Content = "Teile es mit dem Developer";
                        ShareButton.Content = "Teile es durch einen Webhook";
                        HideUsernameTick.Content = "Verstecke meinen Nutzernamen";
                        UsernameText.Content = "Gebe deinen Nutzernamen ein";
                        URLText.Content = "Gib deine Webhook URL ein";
                        DetailsTick.Content = "Detailliertes Teilen";
                        StepText.Content = "Schritt 4 von 4\nErgebnis darstellen";
                        ResultsTitle.Content = "Dein Ergebnis";
                        PercentageText.Content = "Du bist zu " + Percentage + "% an deinem Ziel angelangt!";
                        CurrentDisplay.Content = CurrentCP + " Punkte";
                        TargetDisplay.Content = TargetCP + " Punkte";
                        // Same thresholds as the English branch, worded in months, weeks, days and
                        // hours.
                        if (MonthsLeft > 1 && EarningPerSession != 0) {
                            RemainingTime.Content = "Du brauchst noch " + MonthsLeft + " Monate, bis du dein Ziel erreichst!*";
                            RemainingTimeAlternative.Content = "oder " + WeeksLeft + " Wochen";
                        } else if (WeeksLeft > 1 && DaysLeft < 30) {
                            RemainingTime.Content = "Du brauchst noch " + WeeksLeft + " Wochen, bis du dein Ziel erreichst!*";
                            RemainingTimeAlternative.Content = "oder " + DaysLeft + " Tage";
                        } else if (DaysLeft > 1 && DaysLeft < 7) {
                            RemainingTime.Content = "Du brauchst noch " + DaysLeft + " Tage, bis du dein Ziel erreichst!*";
                            RemainingTimeAlternative.Content = "oder " + HoursLeft + " Stunden";
                        } else if (HoursLeft > 1 && HoursLeft < 24) {
                            // Last case of the time-left chain, used when the estimate lies
                            // between 1 and 24 hours.
                            RemainingTime.Content = "Du brauchst noch " + HoursLeft + " Stunde, bis du dein Ziel erreichst!*";
                            RemainingTimeAlternative.Content = "Du hast es fast geschafft!";
                        }
                        //End of Fifth Page
                    } else {
                        // German text for the brief calculation step, shown while no page panel is
                        // visible.
                        StepText.Content = "Schritt 3 von 4\nErgebnis berechnen  ";
                        //Last Page or Magic Page
                    }
                    if (WindowStyle == WindowStyle.None) {
                        FullscreenButton.Content = "Fullscreen ist an (F11)";
                    } else if (WindowStyle == WindowStyle.ThreeDBorderWindow) {
                        FullscreenButton.Content = "Fullscreen ist aus (F11)";
                    }
                    //End of whole third if result
                }
                //End of whole stuff
            }
        }

        /// <summary>
        /// Leaves the title screen and opens the first page with step 1 on the progress bar.
        /// ChangeLanguage sees the new visible panel on its next pass and labels it.
        /// </summary>
        async void Start(object s, RoutedEventArgs e) {
            ProgressBar.Visibility = Visibility.Visible;
            TitleScreen.Visibility = Visibility.Hidden;
            FirstPage.Visibility = Visibility.Visible;
            // ProgressBar counts the four steps: 1 here and on Backspace or Delete, 2 at
            // confirmation, 3 briefly while calculating and 4 on results.
            ProgressBar.Value = 1;
            StepText.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Input filter for numeric text boxes. It runs before typed text reaches the box and
        /// cancels the input when it contains any character other than a digit.
        /// </summary>
        void NumberValidationTextBox(object s, TextCompositionEventArgs e) { //https://social.technet.microsoft.com/wiki/contents/articles/30336.wpf-making-a-textbox-that-allows-numbers-only.aspx
            Regex regex = new Regex("[^0-9]+");
            // Setting Handled to true drops the typed text. "5" gets through, while "-", "." or
            // "a" are blocked, so the box can only hold non-negative whole numbers typed digit by
            // digit.
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Polls the target dropdown about every millisecond while it is visible. It maps each
        /// preset entry to a fixed point cost, switches between the read-only cost label and the
        /// free-entry box, and keeps CompleteText1 visible only while the first page is complete.
        /// OnKeyDown reads that visibility as its permission to advance.
        /// </summary>
        async void TargetUpdate(object s, RoutedEventArgs e) { //This is to make the search box into a combobox. May seem spammy but it works
            // The loop ends once the dropdown is hidden. Nothing here restarts it, so whatever
            // event calls TargetUpdate has to start it again.
            while (TargetDropdown.Visibility == Visibility.Visible) {
                await Task.Delay(1);
                // An empty dropdown hides both target inputs, clears the shown cost and sets
                // TargetCP to 0.
                if (TargetDropdown.Text == "") {
                    TargetFieldText.Visibility = Visibility.Hidden;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "";
                    TargetCP = 0;
                } else if (TargetDropdown.Text == "Scroll the Screen - RiverFox") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "15000";
                    TargetCP = 15000;
                    //End of Scroll the Screen section
                } else if (TargetDropdown.Text == "Invert the Colors - RiverFox") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "15000";
                    TargetCP = 15000;
                    //End of Invert the Colors section
                } else if (TargetDropdown.Text == "YouTube Shoutout - RiverFox") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "500000";
                    TargetCP = 500000;
                    //End of YouTube Shoutout section
                } else if (TargetDropdown.Text == "Do a monkey - moonlark") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "10000";
                    TargetCP = 10000;
                    //End of Do a monkey section
                } else if (TargetDropdown.Text == "Sing PP - moonlark") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "10000";
                    TargetCP = 10000;
                    //End of Sing PP section
                } else if (TargetDropdown.Text == "Shoulders O_O - moonlark") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "50000";
                    TargetCP = 50000;
                    //End of Shoulders O_O section
                } else if (TargetDropdown.Text == "Ill draw you a sketch - moonlark") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "100000";
                    TargetCP = 100000;
                    //End of Ill draw you a Sketch section
                } else if (TargetDropdown.Text == "Lark Body Pillow - moonlark") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "100000";
                    TargetCP = 100000;
                    //End of Lark Body Pillow section
                } else if (TargetDropdown.Text == "Owo Secwet - moonlark") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "250000";
                    TargetCP = 250000;
                    //End of Owo Secwet section
                } else if (TargetDropdown.Text == "Staring Contest - Cedarwood") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "10000";
                    TargetCP = 10000;
                    //End of Staring Contest section
                } else if (TargetDropdown.Text == "Ad Time - Cedarwood") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "10000";
                    TargetCP = 10000;
                    //End of Ad Time section
                } else if (TargetDropdown.Text == "No Talking - Cedarwood") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "15000";
                    TargetCP = 15000;
                    //End of No Talking section
                } else if (TargetDropdown.Text == "VIP/Timeout Coin Flip - Cedarwood") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "50000";
                    TargetCP = 50000;
                    //End of VIP/Timeout Coin Flip section
                } else if (TargetDropdown.Text == "VIP - Cedarwood") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "150000";
                    TargetCP = 150000;
                    //End of VIP section
                } else if (TargetDropdown.Text == "Guide the raid - glow_oo") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "10000";
                    TargetCP = 10000;
                    //End of Guide the raid section
                } else if (TargetDropdown.Text == "Add me on steam plz - glow_oo") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "20000";
                    TargetCP = 20000;
                    //End of Add me on steam plz section
                } else if (TargetDropdown.Text == "Draw me! - glow_oo") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "35000";
                    TargetCP = 35000;
                    //End of Draw me section
                } else if (TargetDropdown.Text == "The No Life Award - MiraWhatever") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "75000";
                    TargetCP = 75000;
                    //End of The No Life Award section
                } else if (TargetDropdown.Text == "Wear headset backwards - stormshadetv") {
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Hidden;
                    TargetFieldTextSpecified.Content = "20000";
                    TargetCP = 20000;
                    //End of Wear Headset Backwards section
                } else {
                    // Any text that is not a preset, including "Other", shows the free-entry box
                    // for a custom target. The last shown cost label is left as it was.
                    TargetFieldText.Visibility = Visibility.Visible;
                    TargetField.Visibility = Visibility.Visible;
                }
                // The ready text needs the first page visible, a non-empty dropdown, a custom
                // value when "Other" is chosen, and some current points. For example, "Other" with
                // an empty TargetField stays hidden, and Enter then reports blanks.
                if (FirstPage.Visibility == Visibility.Visible && TargetDropdown.Text != "" && (TargetDropdown.Text != "Other" || TargetField.Text != "") && CurrentPointField.Text != "") {
                    CompleteText1.Visibility = Visibility.Visible;
                } else {
                    CompleteText1.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Central key handler. Enter advances one page at a time, after the checks that the
        /// polling loops made; F5 dumps the fields; Backspace and Delete return to the first page;
        /// F11 toggles fullscreen; Escape quits from results. Because it is async void, the results
        /// animation continues after the handler returns, while other key presses are still
        /// processed.
        /// </summary>
        async void OnKeyDown(object s, KeyEventArgs e) {
            // Only one Enter branch runs per press, chosen by which page panel is visible.
            if (e.Key == Key.Return) { //The enter key
                // The visibility of CompleteText1 is TargetUpdate's verdict that the first page is
                // complete. Enter trusts it and does not check again.
                if (FirstPage.Visibility == Visibility.Visible && CompleteText1.Visibility == Visibility.Visible) { //Checks if the fields are set
                    FirstPage.Visibility = Visibility.Hidden;
                    if (TargetDropdown.Text == "Other") {
                        // Convert.ToInt32 throws FormatException on text that is not a whole
                        // number and OverflowException beyond int range. The readiness check only
                        // makes sure the box is not empty.
                        TargetCP = Convert.ToInt32(TargetField.Text); //Updates TargetCP if it's "Other"
                    } else {
                        // The label's Content is an object that holds the preset's string.
                        // Convert.ToInt32 parses it, so "15000" gives 15000.
                        TargetCP = Convert.ToInt32(TargetFieldTextSpecified.Content); //Updates TargetCP if it isn't "Other"
                    }
                    // The points entered are read only here. Returning with Backspace and pressing
                    // Enter again reads them afresh.
                    CurrentCP = Convert.ToInt32(CurrentPointField.Text); //Updates CurrentCP
                    SecondPage.Visibility = Visibility.Visible;
                    // Starts Loop, which then drives the third and results pages. Like
                    // ChangeLanguage, it returns at its first await, so the key handler carries
                    // on.
                    Loop(s, e);
                } else if (FirstPage.Visibility == Visibility.Visible && CompleteText1.Visibility == Visibility.Hidden) { //Checks if the key is disabled
                    // The error box follows Language. Russian and Dutch reuse the English text,
                    // and an unknown Language shows nothing.
                    if (Language == "English") {
                        MessageBox.Show("Please fill in the blanks", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    } else if (Language == "Türkçe") {
                        MessageBox.Show("Lütfen boşlukları doldurunuz", "Hata", MessageBoxButton.OK, MessageBoxImage.Hand);
                    } else if (Language == "Deutsch") {
                        MessageBox.Show("Bitte fülle die leeren Felder aus.", "Fehler", MessageBoxButton.OK, MessageBoxImage.Hand);
                    } else if (Language == "Pусский") {
                        MessageBox.Show("Please fill in the blanks", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    } else if (Language == "Nederlands") {
                        MessageBox.Show("Please fill in the blanks", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                    //End of First Page Results
                } else if (SecondPage.Visibility == Visibility.Visible) {
                    // CompleteText2 is visible only when ChangeLanguage has judged all three
                    // boxes. Its content then says whether to advance or explain.
                    if (CompleteText2.Visibility == Visibility.Visible) { //Same but the second one
                        // Content is typed object, so == here compares references. It matches
                        // because ChangeLanguage assigned these very string literals, which the
                        // runtime interns. Any change to the wording must be made in both places.
                        if (CompleteText2.Content == "Press ENTER to continue" || CompleteText2.Content == "Devam etmek için ENTER'a basın" || CompleteText2.Content == "Drücke ENTER um fortzufahren") {
                            SecondPage.Visibility = Visibility.Hidden;
                            CompleteText2.Visibility = Visibility.Hidden;
                            // Safe to convert because ChangeLanguage showed the continue text only
                            // after int.TryParse succeeded on this same text.
                            SessionsPerWeek = Convert.ToInt32(SessionCountField.Text);
                            ThirdPage.Visibility = Visibility.Visible;
                        } else if (CompleteText2.Content == "Please don't lie ;)" || CompleteText2.Content == "Lütfen yalan söylemeyin ;)" || CompleteText2.Content == "Bitte lüge nicht ;)") {
                            // Covers text that is not a number or is too large for an int, more
                            // than 7 days, and more than 24 hours, such as 24hr 30min giving 24.5.
                            if (!int.TryParse(SessionCountField.Text, out int count) || count > 7 || SessionTime > 24) {
                                if (Language == "English") {
                                    MessageBox.Show("One day is 24 hours and one week is 7 days.\nSo please don't lie in this program", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                                } else if (Language == "Türkçe") {
                                    MessageBox.Show("Bir gün 24 saattir ve bir hafta 7 gündür.\nBu yüzden bu programda lütfen yalan söylemeyin", "Hata", MessageBoxButton.OK, MessageBoxImage.Hand);
                                } else if (Language == "Deutsch") {
                                    MessageBox.Show("Ein Tag hat 24 Stunden und eine Woche 7 Tage.\nBitte lüge das Programm nicht an.", "Fehler", MessageBoxButton.OK, MessageBoxImage.Hand);
                                } else if (Language == "Pусский") {
                                    MessageBox.Show("One day is 24 hours and one week is 7 days.\nSo please don't lie in this program", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                                } else if (Language == "Nederlands") {
                                    MessageBox.Show("One day is 24 hours and one week is 7 days.\nSo please don't lie in this program", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                                }
                            } else if (Convert.ToInt32(SessionCountField.Text) == 0 || SessionTime == 0) {
                                if (Language == "English") {
                                    MessageBox.Show("If you multiply anything with 0 it becomes 0. Which means you don't even watch the streamer.\nSo please don't lie in this program", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                                } else if (Language == "Türkçe") {
                                    MessageBox.Show("Eğer bir şeyi 0 ile çarparsan 0 çıkar. Yani yayıncıyı hiç izlemiyorsun.\nBu yüzden bu programda lütfen yalan söylemeyin", "Hata", MessageBoxButton.OK, MessageBoxImage.Hand);
                                } else if (Language == "Deutsch") {
                                    MessageBox.Show("Wenn du irgendetwas mit 0 multiplizierst, wird es 0. Das hieße, dass du den Streamer gar nicht schaust.\nAlso bitte lüge nicht.", "Fehler   ", MessageBoxButton.OK, MessageBoxImage.Hand);
                                } else if (Language == "Pусский") {
                                    MessageBox.Show("If you multiply anything with 0 it becomes 0. Which means you don't even watch the streamer.\nSo please don't lie in this program", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                                } else if (Language == "Nederlands") {
                                    MessageBox.Show("If you multiply anything with 0 it becomes 0. Which means you don't even watch the streamer.\nSo please don't lie in this program", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                                }
                            }
                        }
                    } else {
                        // Reached when CompleteText2 is hidden, meaning ChangeLanguage found an
                        // empty box.
                        if (Language == "English") {
                            MessageBox.Show("Please fill in the blanks", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        } else if (Language == "Türkçe") {
                            MessageBox.Show("Lütfen boşlukları doldurunuz", "Hata", MessageBoxButton.OK, MessageBoxImage.Hand);
                        } else if (Language == "Deutsch") {
                            MessageBox.Show("Bitte fülle die leeren Felder aus.", "Fehler", MessageBoxButton.OK, MessageBoxImage.Hand);
                        } else if (Language == "Pусский") {
                            MessageBox.Show("Please fill in the blanks", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        } else if (Language == "Nederlands") {
                            MessageBox.Show("Please fill in the blanks", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        }
                    }
                    //End of Second Page Results
                } else if (ThirdPage.Visibility == Visibility.Visible) {
                    // The visibility of CompleteText3 is set by Loop only once a tier is chosen,
                    // and in the same step Loop also sets Subscribed and Multiplier.
                    if (CompleteText3.Visibility == Visibility.Visible) { //Same as the first and second one
                        ThirdPage.Visibility = Visibility.Hidden;
                        StepText.Visibility = Visibility.Hidden;
                        CompleteText3.Visibility = Visibility.Hidden;
                        // IsChecked is a nullable bool. Convert.ToBoolean turns a null,
                        // indeterminate state into false.
                        Raids = Convert.ToBoolean(RaidsCheck.IsChecked);
                        Streak = Convert.ToBoolean(StreakCheck.IsChecked);
                        // These English strings last only until ChangeLanguage's next pass
                        // rebuilds them in the chosen language.
                        if (Subscribed == 0) {
                            SubscriptionDisplay = "Your subscription status: None";
                        } else if (Subscribed == 1) {
                            SubscriptionDisplay = "Your subscription status: Tier 1";
                        } else if (Subscribed == 2) {
                            SubscriptionDisplay = "Your subscription status: Tier 2";
                        } else if (Subscribed == 3) {
                            SubscriptionDisplay = "Your subscription status: Tier 3";
                        }
                        if (Raids) {
                            RaidsDisplay = "Include Raids: Yes";
                        } else {
                            RaidsDisplay = "Include Raids: No";
                        }
                        if (Streak) {
                            StreaksDisplay = "Include Streaks: Yes";
                        } else {
                            StreaksDisplay = "Include Streaks: No";
                        }
                        StepText.Content = "Step 2 of 4\nConfirming Information";
                        // First draft of the summary, shown for one pass before ChangeLanguage
                        // replaces it with its own localized version.
                        Display.Content = "Did we get your information correct?\nYour current points: " + CurrentCP + "\nYour target points: " + TargetCP + "\nStreamer's Session Time: " + SessionTime + " Hours\nStreamer's Weekly Session Count: " + SessionsPerWeek + "\n" + SubscriptionDisplay + "\nYour point multiplier: " + Multiplier + "\n" + RaidsDisplay + "\n" + StreaksDisplay + "\nYour selected Language: " + Language;
                        ProgressBar.Value = 2;
                        // Unlike the earlier pages, this page's hint is shown directly, because
                        // any Enter here is accepted.
                        CompleteText4.Visibility = Visibility.Visible;
                        StepText.Visibility = Visibility.Visible;
                        FourthPage.Visibility = Visibility.Visible;
                    } else {
                        if (Language == "English") {
                            MessageBox.Show("Please fill in the blanks", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        } else if (Language == "Türkçe") {
                            MessageBox.Show("Lütfen boşlukları doldurunuz", "Hata", MessageBoxButton.OK, MessageBoxImage.Hand);
                        } else if (Language == "Deutsch") {
                            MessageBox.Show("Bitte fülle die leeren Felder aus.", "Fehler", MessageBoxButton.OK, MessageBoxImage.Hand);
                        } else if (Language == "Pусский") {
                            MessageBox.Show("Please fill in the blanks", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        } else if (Language == "Nederlands") {
                            MessageBox.Show("Please fill in the blanks", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        }
                    }
                    //End of Third Page Results
                } else if (FourthPage.Visibility == Visibility.Visible) {
                    // Enter on the confirmation page runs the whole estimate in one go, fills the
                    // results page and then animates the percentage bar.
                    FourthPage.Visibility = Visibility.Hidden;
                    ProgressBar.Value = 3;
                    StepText.Content = "Step 3 of 4\nCalculating Result";
                    PercentageBar.Value = 0;
                    // Float division, so a TargetCP of 0 gives Infinity or NaN instead of
                    // throwing.
                    Percentage = (CurrentCP / TargetCP) * 100;
                    // Sessions of 12 minutes or less use a fixed table keyed on the exact float
                    // SessionTime and the two bonus flags. Example: 0hr 3min with raids, Tier 1,
                    // gives 250 × 1.2 = 300 per session, and without raids it gives 0.
                    if (SessionTime == (float)0.05 && (!Raids && !Streak)) {
                        EarningPerSession = 0;
                    } else if (SessionTime == (float)0.05 && (Raids && !Streak)) {
                        EarningPerSession = 250 * Multiplier;
                    } else if (SessionTime == (float)0.05 && (!Raids && Streak)) {
                        EarningPerSession = 0;
                    } else if (SessionTime == (float)0.05 && (Raids && Streak)) {
                        EarningPerSession = 250 * Multiplier;
                    } else if (SessionTime == (float)0.1 && (!Raids && !Streak)) {
                        // From 6 minutes, a small watch reward appears. The streak flag adds
                        // nothing in these 6- and 9-minute rows.
                        EarningPerSession = 10 * Multiplier;
                    } else if (SessionTime == (float)0.1 && (Raids && !Streak)) {
                        EarningPerSession = 260 * Multiplier;
                    } else if (SessionTime == (float)0.1 && (!Raids && Streak)) {
                        EarningPerSession = 10 * Multiplier;
                    } else if (SessionTime == (float)0.1 && (Raids && Streak)) {
                        EarningPerSession = 260 * Multiplier;
                    } else if (SessionTime == (float)0.15 && (!Raids && !Streak)) {
                        EarningPerSession = 10 * Multiplier;
                    } else if (SessionTime == (float)0.15 && (Raids && !Streak)) {
                        EarningPerSession = 260 * Multiplier;
                    } else if (SessionTime == (float)0.15 && (!Raids && Streak)) {
                        EarningPerSession = 10 * Multiplier;
                    } else if (SessionTime == (float)0.15 && (Raids && Streak)) {
                        EarningPerSession = 260 * Multiplier;
                    } else if (SessionTime == (float)0.2 && (!Raids && !Streak)) {
                        EarningPerSession = 20 * Multiplier;
                    } else if (SessionTime == (float)0.2 && (Raids && !Streak)) {
                        EarningPerSession = 270 * Multiplier;
                    } else if (SessionTime == (float)0.2 && (!Raids && Streak)) {
                        // At exactly 12 minutes the streak bonus starts to count: 470 × Multiplier
                        // with streak only, 720 × Multiplier with both.
                        EarningPerSession = 470 * Multiplier;
                    } else if (SessionTime == (float)0.2 && (Raids && Streak)) {
                        EarningPerSession = 720 * Multiplier;
                    } else if (!Raids && !Streak) {
                        EarningPerHour = 320 * Multiplier;
                        EarningPerSession = EarningPerHour * SessionTime;
                    } else if (Raids && !Streak) {
                        EarningPerHour = 320 * Multiplier;
                        // The flat bonus is added after the multiplier, so it is not scaled. For
                        // example, Tier 1 over 2 hours with raids gives 384 × 2 + 250 = 1018.
                        EarningPerSession = (EarningPerHour * SessionTime) + 250;
                    } else if (!Raids && Streak) {
                        EarningPerHour = 320 * Multiplier;
                        EarningPerSession = (EarningPerHour * SessionTime) + 450;
                    } else if (Raids && Streak) {
                        EarningPerHour = 320 * Multiplier;
                        EarningPerSession = (EarningPerHour * SessionTime) + 700;
                    }
                    // Continuing the example: 1018 per session at 3 sessions a week gives 3054 per
                    // week.
                    EarningPerWeek = EarningPerSession * SessionsPerWeek;
                    // The remaining points divided by the weekly rate. Target 15000 and current
                    // 3000 give 12000 / 3054 ≈ 3.93. Zero weekly earnings make this Infinity under
                    // float rules, and a target already reached makes it zero or negative.
                    WeeksLeft = (TargetCP - CurrentCP) / EarningPerWeek;
                    // Days and hours come from the same weekly figure: 3.93 weeks ≈ 27.5 days ≈
                    // 660 hours.
                    DaysLeft = WeeksLeft * 7;
                    HoursLeft = DaysLeft * 24;
                    PercentageBar.Maximum = 100;
                    // A month is taken as 30 days, so 27.5 days gives about 0.92 months and the
                    // display falls through to weeks.
                    MonthsLeft = DaysLeft / 30;
                    TargetDisplay.Content = TargetCP + " Points";
                    CurrentDisplay.Content = CurrentCP + " Points";
                    // Written in English with the raw float. ChangeLanguage rewrites it in the
                    // chosen language on its next pass.
                    PercentageText.Content = "You are " + Percentage.ToString().TrimEnd() + "% complete to reach your target!";
                    // Zero earnings per session means a very short session without bonuses. The
                    // estimate would be infinite, so a fixed message replaces it.
                    if (EarningPerSession == 0) {
                        RemainingTime.Content = "Unfortunately, You won't even get to your target";
                        RemainingTimeAlternative.Content = "You don't actively watch the streamer enough. So you don't get any points..";
                    } else {
                        // Picks the coarsest unit above 1. The 0.92-month example fails here and
                        // is shown as 3.93 weeks, or 27.5 days.
                        if (MonthsLeft > 1) {
                            RemainingTime.Content = "You have " + MonthsLeft + " Month(s) left until you reach your target! *";
                            RemainingTimeAlternative.Content = "or " + WeeksLeft + " Weeks left";
                        } else if (WeeksLeft > 1 && DaysLeft < 30) {
                            RemainingTime.Content = "You have " + WeeksLeft + " Week(s) left until you reach your target! *";
                            RemainingTimeAlternative.Content = "or " + DaysLeft + " Days left";
                        } else if (DaysLeft > 1 && DaysLeft < 7) {
                            RemainingTime.Content = "You have " + DaysLeft + " Day(s) left until you reach your target! *";
                            RemainingTimeAlternative.Content = "or " + HoursLeft + " Hours left";
                        } else if (HoursLeft > 1 && HoursLeft < 24) {
                            RemainingTime.Content = "You have " + HoursLeft + " Hour(s) left until you reach your target! *";
                            RemainingTimeAlternative.Content = "You are really close!";
                        } else { //No time left to show, so clear the last results' time
                            RemainingTime.Content = "";
                            RemainingTimeAlternative.Content = "";
                        }
                    }
                    ProgressBar.Value = 4;
                    StepText.Content = "Step 4 of 4\nDisplaying Results";
                    ResultsPage.Visibility = Visibility.Visible;
                    CompleteText5.Visibility = Visibility.Visible;
                    // Steps the bar up by 1 per delay until it reaches Percentage. Leaving the
                    // results page with Backspace or Delete ends the loop early. For example, 20.5
                    // stops at 21.
                    while (PercentageBar.Value < Percentage && ResultsPage.Visibility == Visibility.Visible) {
                        await Task.Delay(1);
                        PercentageBar.Value += 1;
                    }
                    // Pulls an overshoot back to the exact figure: 21 becomes 20.5. The loop ends
                    // after one assignment, since Value then equals Percentage.
                    while (PercentageBar.Value > Percentage && ResultsPage.Visibility == Visibility.Visible) { //in case of debuging rage mode
                        PercentageBar.Value = Percentage;
                    }
                }
                //End of enter keypress checks
            }
            // A diagnostic dump of the calculation fields, available only on the results page.
            if (e.Key == Key.F5) { //Function key five
                if (ResultsPage.Visibility == Visibility.Visible) //Checks if they are on a correct page
                    MessageBox.Show("Boolean: FullscreenOn: " + FullscreenOn + "\nString: Language:" + Language + "\nFloating Integer: TargetCP: " + TargetCP + "\nFloating Integer: CurrentCP: " + CurrentCP + "\nFloating Integer: SessionTime: " + SessionTime + "\nInteger: SessionsPerWeek: " + SessionsPerWeek + "\nInteger: Subscribed: " + Subscribed + "\nFloating Integer: Multiplier: " + Multiplier + "\nBoolean: Raids: " + Raids + "\nBoolean: Streak: " + Streak + "\nString: SubscriptionDisplay: " + SubscriptionDisplay + "\nString: RaidsDisplay: " + RaidsDisplay + "\nString: StreaksDisplay: " + StreaksDisplay + "\nFloating Integer: Percentage: " + Percentage + "\nFloating Integer: EarningPerHour: " + EarningPerHour + "\nFloating Integer: EarningPerSession: " + EarningPerSession + "\nFloating Integer: EarningPerWeek: " + EarningPerWeek + "\nFloating Integer: MonthsLeft: " + MonthsLeft + "\nFloating Integer: WeeksLeft: " + WeeksLeft + "\nFloating Integer: DaysLeft: " + DaysLeft + "\nFloating Integer: HoursLeft: " + HoursLeft, "All stored variables", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                //End of this function when pressed
            }
            // Returns to the first page without clearing any input, so the earlier answers stay
            // filled in for editing.
            if (e.Key == Key.Back && (FourthPage.Visibility == Visibility.Visible || ResultsPage.Visibility == Visibility.Visible)) { //Back key
                FourthPage.Visibility = Visibility.Hidden;
                ResultsPage.Visibility = Visibility.Hidden;
                StepText.Content = "Step 1 of 4\nGathering Information";
                ProgressBar.Value = 1;
                FirstPage.Visibility = Visibility.Visible;
                //End of Results and Fourth Page Back function
            }
            // Like Backspace, but it also empties every input and unticks both check boxes. The
            // calculated fields keep their values until the next run overwrites them.
            if (e.Key == Key.Delete && (FourthPage.Visibility == Visibility.Visible || ResultsPage.Visibility == Visibility.Visible)) { //Delete key
                FourthPage.Visibility = Visibility.Hidden;
                ResultsPage.Visibility = Visibility.Hidden;
                StepText.Content = "Step 1 of 4\nGathering Information";
                ProgressBar.Value = 1;
                CurrentPointField.Text = "";
                TargetField.Text = "";
                TargetDropdown.Text = "";
                SessionHourField.Text = "";
                SessionMinuteField.Text = "";
                SessionCountField.Text = "";
                SubsDropdown.Text = "";
                RaidsCheck.IsChecked = false;
                StreakCheck.IsChecked = false;
                FirstPage.Visibility = Visibility.Visible;
                //End of Back Function
            }
            // The flag flips first, and then two separate ifs test its new value, so exactly one
            // branch runs on each press.
            if (e.Key == Key.F11) { //Fullscreen function key (F11)
                FullscreenOn = !FullscreenOn;
                // Most sizes are multiplied relative to their current values, and the shrink
                // branch divides each by the same factor. A factor changed on one side must be
                // changed on the other, or repeated toggling would drift the sizes. Margins are
                // fixed values instead.
                if (FullscreenOn) {
                    CreditsText.FontSize = CreditsText.FontSize * 2;
                    CloseButton.FontSize = CloseButton.FontSize * 2;
                    LanguageChanger.FontSize = LanguageChanger.FontSize * 2;
                    // Margins are given as fixed values for each mode, so they need no pairing;
                    // they just have to suit the enlarged window.
                    LanguageChanger.Margin = new Thickness(0, 55, 10, 0);
                    LanguageChanger.Width = LanguageChanger.Width * 2;
                    FullscreenButton.FontSize = FullscreenButton.FontSize * 2;
                    FullscreenButton.Margin = new Thickness(0, 10, 170, 0);
                    CloseButton.Width = CloseButton.Width * 2;
                    Title.FontSize = Title.FontSize * 3;
                    Title.Margin = new Thickness(0, 300, 0, 0);
                    StartButton.FontSize = StartButton.FontSize * 3;
                    StartButton.Margin = new Thickness(0, 0, 0, 300);
                    StepText.Margin = new Thickness(22, 0, 1250, 61);
                    StepText.FontSize = StepText.FontSize * 4;
                    StepText.Width = StepText.Width * 4;
                    ProgressBar.Width = ProgressBar.Width * 4;
                    ProgressBar.Height = ProgressBar.Height * 2;
                    CompleteText1.Margin = new Thickness(0, 0, 80, 61);
                    CompleteText1.FontSize = CompleteText1.FontSize * 4;
                    CompleteText2.Margin = new Thickness(0, 0, 80, 61);
                    CompleteText2.FontSize = CompleteText2.FontSize * 4;
                    CompleteText3.Margin = new Thickness(0, 0, 80, 61);
                    CompleteText3.FontSize = CompleteText3.FontSize * 4;
                    CompleteText4.Margin = new Thickness(0, 0, 80, 61);
                    CompleteText4.FontSize = CompleteText4.FontSize * 4;
                    CompleteText5.Margin = new Thickness(0, 0, 80, 61);
                    CompleteText5.FontSize = CompleteText5.FontSize * 4;
                    CurrentPointField.Margin = new Thickness(0, 150, 800, 0);
                    CurrentPointText.Margin = new Thickness(0, 0, 800, 200);
                    TargetText.Margin = new Thickness(800, 0, 0, 400);
                    TargetDropdown.Margin = new Thickness(800, 0, 0, 170);
                    TargetFieldText.Margin = new Thickness(800, 100, 0, 0);
                    TargetFieldTextSpecified.Margin = new Thickness(800, 400, 0, 0);
                    TargetField.Margin = new Thickness(800, 400, 0, 0);
                    CurrentPointField.FontSize = CurrentPointField.FontSize * 5;
                    CurrentPointField.Height = CurrentPointField.Height * 5;
                    CurrentPointField.Width = CurrentPointField.Width * 5;
                    CurrentPointText.FontSize = CurrentPointText.FontSize * 5;
                    TargetText.FontSize = TargetText.FontSize * 5;
                    TargetFieldText.FontSize = TargetFieldText.FontSize * 5;
                    TargetDropdown.FontSize = TargetDropdown.FontSize * 4;
                    TargetDropdown.Height = TargetDropdown.Height * 4;
                    TargetDropdown.Width = TargetDropdown.Width * 5;
                    TargetField.FontSize = TargetField.FontSize * 5;
                    TargetField.Height = TargetField.Height * 5;
                    TargetField.Width = TargetField.Width * 5;
                    TargetFieldTextSpecified.FontSize = TargetFieldTextSpecified.FontSize * 5;
                    SessionCountField.Margin = new Thickness(950, 0, 0, 61);
                    SessionCountText.Margin = new Thickness(950, 0, 0, 350);
                    SessionCountTextDisclaimer.Margin = new Thickness(950, 300, 0, 0);
                    SessionMinuteField.Margin = new Thickness(0, 0, 800, 50);
                    SessionHourField.Margin = new Thickness(0, 0, 1200, 50);
                    SessionTimeText.Margin = new Thickness(0, 0, 950, 350);
                    SessionTimeTextDisclaimer.Margin = new Thickness(0, 300, 950, 0);
                    SessionCountField.FontSize = SessionCountField.FontSize * 5;
                    SessionCountField.Height = SessionCountField.Height * 4;
                    SessionCountField.Width = SessionCountField.Width * 3;
                    SessionCountText.FontSize = SessionCountText.FontSize * 4;
                    SessionCountTextDisclaimer.FontSize = SessionCountTextDisclaimer.FontSize * 4;
                    SessionMinuteField.FontSize = SessionMinuteField.FontSize * 5;
                    SessionHourField.FontSize = SessionHourField.FontSize * 5;
                    SessionMinuteField.Width = SessionMinuteField.Width * 3;
                    SessionHourField.Width = SessionHourField.Width * 3;
                    SessionMinuteField.Height = SessionMinuteField.Height * 4;
                    SessionHourField.Height = SessionHourField.Height * 4;
                    SessionTimeText.FontSize = SessionTimeText.FontSize * 4;
                    SessionTimeTextDisclaimer.FontSize = SessionTimeTextDisclaimer.FontSize * 4;
                    SubText.Margin = new Thickness(0, 0, 0, 600);
                    SubsDropdown.Margin = new Thickness(0, 0, 0, 300);
                    RaidsCheck.Margin = new Thickness(0, 60, 900, 0);
                    StreakCheck.Margin = new Thickness(900, 60, 0, 0);
                    SubText.FontSize = SubText.FontSize * 5;
                    SubsDropdown.Width = SubsDropdown.Width * 5;
                    SubsDropdown.FontSize = SubsDropdown.FontSize * 5;
                    // The check boxes are enlarged through their named scale transforms rather
                    // than font size. These are set to fixed values, 5 here and 1 on return.
                    RaidsScale.ScaleX = 5;
                    RaidsScale.ScaleY = 5;
                    StreakScale.ScaleX = 5;
                    StreakScale.ScaleY = 5;
                    Display.Margin = new Thickness(0, 0, 0, 100);
                    Display.FontSize = Display.FontSize * 4;
                    PercentageText.Margin = new Thickness(0, 0, 0, 600);
                    PercentageBar.Margin = new Thickness(0, 0, 0, 450);
                    TargetDisplay.Margin = new Thickness(1200, 0, 0, 300);
                    CurrentDisplay.Margin = new Thickness(0, 0, 1200, 300);
                    TargetDisplay.FontSize = TargetDisplay.FontSize * 3;
                    CurrentDisplay.FontSize = CurrentDisplay.FontSize * 3;
                    // The percentage bar gets fixed dimensions in each mode, 1500×40 here and
                    // 450×20 when windowed.
                    PercentageBar.Height = 40;
                    PercentageBar.Width = 1500;
                    PercentageText.FontSize = PercentageText.FontSize * 4;
                    ResultsTitle.FontSize = ResultsTitle.FontSize * 5;
                    RemainingTime.Margin = new Thickness(0, 0, 0, 520);
                    RemainingTimeAlternative.Margin = new Thickness(0, 0, 0, 450);
                    Disclaimer.Margin = new Thickness(0, 0, 0, 400);
                    RemainingTime.FontSize = RemainingTime.FontSize * 3;
                    RemainingTimeAlternative.FontSize = RemainingTimeAlternative.FontSize * 3;
                    Disclaimer.FontSize = Disclaimer.FontSize * 3;
                    UsernameText.Margin = new Thickness(0, 0, 1400, 350);
                    URLText.Margin = new Thickness(0, 0, 500, 350);
                    UsernameField.Margin = new Thickness(0, 0, 1400, 300);
                    URLField.Margin = new Thickness(0, 0, 500, 300);
                    HideUsernameTick.Margin = new Thickness(310, 0, 0, 330);
                    DetailsTick.Margin = new Thickness(245, 0, 0, 265);
                    ShareToDevButton.Margin = new Thickness(0, 0, 1400, 230);
                    ShareButton.Margin = new Thickness(0, 0, 500, 230);
                    UsernameText.FontSize = UsernameText.FontSize * 3;
                    URLText.FontSize = URLText.FontSize * 3;
                    UsernameField.FontSize = UsernameField.FontSize * 3;
                    UsernameField.Width = UsernameField.Width * 3;
                    UsernameField.Height = UsernameField.Height * 2;
                    URLField.FontSize = URLField.FontSize * 3;
                    URLField.Width = URLField.Width * 3;
                    URLField.Height = URLField.Height * 2;
                    ShareToDevButton.FontSize = ShareToDevButton.FontSize * 3;
                    ShareButton.FontSize = ShareButton.FontSize * 3;
                    HideScale.ScaleX = 3;
                    HideScale.ScaleY = 3;
                    DetailsScale.ScaleX = 3;
                    DetailsScale.ScaleY = 3;
                    // Maximising with no window style gives the borderless fullscreen.
                    // ChangeLanguage reads WindowStyle.None to label the F11 button as enabled.
                    WindowState = WindowState.Maximized;
                    WindowStyle = WindowStyle.None;
                }
                // Shrink branch. Every division here undoes a multiplication in the enlarge branch
                // above.
                if (!FullscreenOn) {
                    // Halving here reverses the doubling above, so the size returns to its
                    // windowed value.
                    CreditsText.FontSize = CreditsText.FontSize / 2;
                    CloseButton.FontSize = CloseButton.FontSize / 2;
                    LanguageChanger.FontSize = LanguageChanger.FontSize / 2;
                    LanguageChanger.Margin = new Thickness(0, 35, 10, 0);
                    LanguageChanger.Width = LanguageChanger.Width / 2;
                    FullscreenButton.Margin = new Thickness(0, 10, 90, 0);
                    FullscreenButton.FontSize = FullscreenButton.FontSize / 2;
                    CloseButton.Width = CloseButton.Width / 2;
                    Title.FontSize = Title.FontSize / 3;
                    Title.Margin = new Thickness(0, 100, 0, 0);
                    StartButton.FontSize = StartButton.FontSize / 3;
                    StartButton.Margin = new Thickness(0, 0, 0, 70);
                    StepText.Margin = new Thickness(22, 0, 335, 31);
                    StepText.FontSize = StepText.FontSize / 4;
                    StepText.Width = StepText.Width / 4;
                    ProgressBar.Width = ProgressBar.Width / 4;
                    ProgressBar.Height = ProgressBar.Height / 2;
                    CompleteText1.Margin = new Thickness(0, 0, 25, 30);
                    CompleteText1.FontSize = CompleteText1.FontSize / 4;
                    CompleteText2.Margin = new Thickness(0, 0, 25, 30);
                    CompleteText2.FontSize = CompleteText2.FontSize / 4;
                    CompleteText3.Margin = new Thickness(0, 0, 25, 30);
                    CompleteText3.FontSize = CompleteText3.FontSize / 4;
                    CompleteText4.Margin = new Thickness(0, 0, 25, 30);
                    CompleteText4.FontSize = CompleteText4.FontSize / 4;
                    CompleteText5.Margin = new Thickness(0, 0, 25, 30);
                    CompleteText5.FontSize = CompleteText5.FontSize / 4;
                    CurrentPointField.Margin = new Thickness(0, 30, 250, 0);
                    CurrentPointText.Margin = new Thickness(0, 0, 250, 30);
                    TargetText.Margin = new Thickness(250, 0, 0, 90);
                    TargetDropdown.Margin = new Thickness(250, 0, 0, 40);
                    TargetFieldText.Margin = new Thickness(250, 30, 0, 0);
                    TargetFieldTextSpecified.Margin = new Thickness(250, 100, 0, 0);
                    TargetField.Margin = new Thickness(250, 100, 0, 0);
                    CurrentPointText.FontSize = CurrentPointText.FontSize / 5;
                    CurrentPointField.Height = CurrentPointField.Height / 5;
                    CurrentPointField.Width = CurrentPointField.Width / 5;
                    CurrentPointField.FontSize = CurrentPointField.FontSize / 5;
                    TargetText.FontSize = TargetText.FontSize / 5;
                    TargetFieldText.FontSize = TargetFieldText.FontSize / 5;
                    TargetDropdown.FontSize = TargetDropdown.FontSize / 4;
                    TargetDropdown.Height = TargetDropdown.Height / 4;
                    TargetDropdown.Width = TargetDropdown.Width / 5;
                    TargetField.FontSize = TargetField.FontSize / 5;
                    TargetField.Height = TargetField.Height / 5;
                    TargetField.Width = TargetField.Width / 5;
                    TargetFieldTextSpecified.FontSize = TargetFieldTextSpecified.FontSize / 5;
                    // These margins are written as fixed numbers rather than undone from the
                    // enlarged ones. They define the windowed layout.
                    SessionCountField.Margin = new Thickness(172, 0, 0, 61);
                    SessionCountText.Margin = new Thickness(234, 48, 62, 179);
                    SessionCountTextDisclaimer.Margin = new Thickness(246, 117, 73, 78);
                    SessionMinuteField.Margin = new Thickness(0, 0, 180, 60);
                    SessionHourField.Margin = new Thickness(0, 0, 320, 60);
                    SessionTimeText.Margin = new Thickness(14, 48, 264, 179);
                    SessionTimeTextDisclaimer.Margin = new Thickness(34, 117, 284, 78);
                    SessionCountField.FontSize = SessionCountField.FontSize / 5;
                    SessionCountField.Height = SessionCountField.Height / 4;
                    SessionCountField.Width = SessionCountField.Width / 3;
                    SessionCountText.FontSize = SessionCountText.FontSize / 4;
                    SessionCountTextDisclaimer.FontSize = SessionCountTextDisclaimer.FontSize / 4;
                    SessionMinuteField.FontSize = SessionMinuteField.FontSize / 5;
                    SessionHourField.FontSize = SessionHourField.FontSize / 5;
                    SessionMinuteField.Width = SessionMinuteField.Width / 3;
                    SessionHourField.Width = SessionHourField.Width / 3;
                    SessionMinuteField.Height = SessionMinuteField.Height / 4;
                    SessionHourField.Height = SessionHourField.Height / 4;
                    SessionTimeText.FontSize = SessionTimeText.FontSize / 4;
                    SessionTimeTextDisclaimer.FontSize = SessionTimeTextDisclaimer.FontSize / 4;
                    SubText.Margin = new Thickness(0, 0, 0, 120);
                    SubsDropdown.Margin = new Thickness(0, 0, 0, 60);
                    RaidsCheck.Margin = new Thickness(0, 60, 300, 0);
                    StreakCheck.Margin = new Thickness(300, 60, 0, 0);
                    SubText.FontSize = SubText.FontSize / 5;
                    SubsDropdown.FontSize = SubsDropdown.FontSize / 5;
                    SubsDropdown.Width = SubsDropdown.Width / 5;
                    RaidsScale.ScaleX = 1;
                    RaidsScale.ScaleY = 1;
                    StreakScale.ScaleX = 1;
                    StreakScale.ScaleY = 1;
                    Display.Margin = new Thickness(0, 0, 0, 0);
                    Display.FontSize = Display.FontSize / 4;
                    PercentageText.Margin = new Thickness(0, 0, 0, 180);
                    PercentageBar.Margin = new Thickness(0, 0, 0, 120);
                    TargetDisplay.Margin = new Thickness(400, 0, 0, 80);
                    CurrentDisplay.Margin = new Thickness(0, 0, 400, 80);
                    TargetDisplay.FontSize = TargetDisplay.FontSize / 3;
                    CurrentDisplay.FontSize = CurrentDisplay.FontSize / 3;
                    PercentageBar.Height = 20;
                    PercentageBar.Width = 450;
                    PercentageText.FontSize = PercentageText.FontSize / 4;
                    ResultsTitle.FontSize = ResultsTitle.FontSize / 5;
                    RemainingTime.Margin = new Thickness(0, 0, 0, 200);
                    RemainingTimeAlternative.Margin = new Thickness(0, 0, 0, 170);
                    Disclaimer.Margin = new Thickness(0, 0, 0, 150);
                    RemainingTime.FontSize = RemainingTime.FontSize / 3;
                    RemainingTimeAlternative.FontSize = RemainingTimeAlternative.FontSize / 3;
                    Disclaimer.FontSize = Disclaimer.FontSize / 3;
                    UsernameText.Margin = new Thickness(0, 0, 370, 123);
                    URLText.Margin = new Thickness(0, 0, 70, 123);
                    UsernameField.Margin = new Thickness(0, 0, 370, 101);
                    URLField.Margin = new Thickness(0, 0, 70, 101);
                    HideUsernameTick.Margin = new Thickness(202, 0, 0, 124);
                    DetailsTick.Margin = new Thickness(180, 0, 0, 96);
                    ShareToDevButton.Margin = new Thickness(0, 0, 370, 75);
                    ShareButton.Margin = new Thickness(0, 0, 70, 75);
                    UsernameText.FontSize = UsernameText.FontSize / 3;
                    URLText.FontSize = URLText.FontSize / 3;
                    UsernameField.FontSize = UsernameField.FontSize / 3;
                    UsernameField.Width = UsernameField.Width / 3;
                    UsernameField.Height = UsernameField.Height / 2;
                    URLField.FontSize = URLField.FontSize / 3;
                    URLField.Width = URLField.Width / 3;
                    URLField.Height = URLField.Height / 2;
                    ShareToDevButton.FontSize = ShareToDevButton.FontSize / 3;
                    ShareButton.FontSize = ShareButton.FontSize / 3;
                    HideScale.ScaleX = 1;
                    HideScale.ScaleY = 1;
                    DetailsScale.ScaleX = 1;
                    DetailsScale.ScaleY = 1;
                    // Restores the normal state and the 3D border style. ChangeLanguage looks for
                    // that style to label fullscreen as disabled.
                    WindowState = WindowState.Normal;
                    WindowStyle = WindowStyle.ThreeDBorderWindow;
                }
                //End of Fullscreen Function
            }
            // Escape quits only from the results page. On other pages it does nothing.
            if (e.Key == Key.Escape && ResultsPage.Visibility == Visibility.Visible) { //Escape key
                Application.Current.Shutdown(); //Closes the app
            }
        }

        /// <summary>
        /// Polling loop started by Enter on the first page, and it never ends. While the third page
        /// is visible it turns the tier choice into Subscribed, Multiplier and the ready text.
        /// While results are visible it syncs HideName and decides which share controls appear.
        /// </summary>
        async void Loop(object s, RoutedEventArgs e) { //Sorry for spamming again lol
            while (true) {
                await Task.Delay(1);
                if (ThirdPage.Visibility == Visibility.Visible) {
                    // An empty dropdown hides the ready text, so Enter on the third page reports
                    // blanks.
                    if (SubsDropdown.Text == "") {
                        CompleteText3.Visibility = Visibility.Hidden;
                    } else if (SubsDropdown.SelectedItem == NoSub) { //None Sub
                        CompleteText3.Visibility = Visibility.Visible;
                        Subscribed = 0;
                        Multiplier = 1;
                    } else if (SubsDropdown.SelectedItem == TierOne) { //T1 Sub
                        CompleteText3.Visibility = Visibility.Visible;
                        Subscribed = 1;
                        Multiplier = (float)1.2;
                    } else if (SubsDropdown.SelectedItem == TierTwo) { //T2 Sub
                        CompleteText3.Visibility = Visibility.Visible;
                        Subscribed = 2;
                        Multiplier = (float)1.4;
                    } else if (SubsDropdown.SelectedItem == TierThree) { //T3 Sub
                        CompleteText3.Visibility = Visibility.Visible;
                        Subscribed = 3;
                        Multiplier = 2;
                    }
                    //End of Third Page
                }
                // Share controls are recomputed on every tick, so they react as soon as the user
                // types or ticks a box.
                if (ResultsPage.Visibility == Visibility.Visible) { //Results Page
                    // IsChecked is a nullable bool, so testing true and false explicitly leaves
                    // HideName and the field unchanged when the box is indeterminate.
                    if (HideUsernameTick.IsChecked == true) { //Hiding username
                        HideName = true;
                        UsernameField.Visibility = Visibility.Hidden;
                    } else if (HideUsernameTick.IsChecked == false) { //Showing username, somehow I couldn't implement this strange check with a basic true and else.
                        HideName = false;
                        UsernameField.Visibility = Visibility.Visible;
                    }
                    // The developer share needs either a visible, non-empty username or a hidden
                    // name. An empty field with the name shown hides the button.
                    if (UsernameField.Text == "" && !HideName) { //Should it hide the button
                        ShareToDevButton.Visibility = Visibility.Hidden;
                    } else { //Stop hiding the button
                        ShareToDevButton.Visibility = Visibility.Visible;
                    }
                    // The public share also needs a URL. The Detailed share tick appears and
                    // disappears with its button.
                    if ((UsernameField.Text != "" || HideName == true) && URLField.Text != "") { //Hide buttons if needed
                        ShareButton.Visibility = Visibility.Visible;
                        DetailsTick.Visibility = Visibility.Visible;
                    } else {
                        ShareButton.Visibility = Visibility.Hidden;
                        DetailsTick.Visibility = Visibility.Hidden;
                    }
                    //End of Results Page
                }
                //End of whole page checks
            }
        }

        /// <summary>
        /// Any change to the webhook URL clears the green success colour, so success is shown only
        /// for the URL that was actually posted to.
        /// </summary>
        void URLChanged(object s, RoutedEventArgs e) {
            ShareButton.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 27, 27, 27)); //Just reverts the green back to lighter black
        }

        /// <summary>
        /// Sends the results once to the fixed developer endpoint. The button's green background
        /// serves as the sent flag and stops a second send. The report is English whatever the
        /// language, apart from a flag tag.
        /// </summary>
        async void ShareToDev(object s, RoutedEventArgs e) {
            // Compares against the same Brushes.Green object this method assigns on success. Any
            // other background counts as not yet sent.
            if (ShareToDevButton.Background != System.Windows.Media.Brushes.Green) {
                // A hidden name is replaced by a fixed anonymous label before it is sent.
                if (HideName == true) {
                    Username = "Anonymous User";
                } else {
                    Username = UsernameField.Text;
                }
                if (Language == "English") { //Sends english message
                    // The report mixes English labels with SubscriptionToDev and the raw boolean
                    // Raids and Streak values. Each language branch differs only in its name and
                    // flag tag.
                    Message = "\nLanguage: English :flag_gb:\nTarget Point: " + TargetCP + "\nCurrent Point: " + CurrentCP + "\nWatch hours per stream: " + SessionTime + "\nWatch count per week: " + SessionsPerWeek + "\n" + SubscriptionToDev + "\nPoint Multiplier: " + Multiplier + "\nRaids: " + Raids + "\nStreaks: " + Streak + "\n\nProgress to target: " + Percentage.ToString().TrimEnd('\0') + "%\n\n**Point earn rate**\n" + EarningPerHour + "/hour\n" + EarningPerSession + "/stream\n" + EarningPerWeek + "/week\n\n**Time until target reached**\n" + MonthsLeft + " Months\n" + WeeksLeft + " Weeks\n" + DaysLeft + " Days\n" + HoursLeft + " Hours";
                } else if (Language == "Türkçe") { //Sends turkish message
                    Message = "\nLanguage: Turkish :flag_tr:\nTarget Point: " + TargetCP + "\nCurrent Point: " + CurrentCP + "\nWatch hours per stream: " + SessionTime + "\nWatch count per week: " + SessionsPerWeek + "\n" + SubscriptionToDev + "\nPoint Multiplier: " + Multiplier + "\nRaids: " + Raids + "\nStreaks: " + Streak + "\n\nProgress to target: " + Percentage.ToString().TrimEnd('\0') + "%\n\n**Point earn rate**\n" + EarningPerHour + "/hour\n" + EarningPerSession + "/stream\n" + EarningPerWeek + "/week\n\n**Time until target reached**\n" + MonthsLeft + " Months\n" + WeeksLeft + " Weeks\n" + DaysLeft + " Days\n" + HoursLeft + " Hours";
                } else if (Language == "Deutsch") { //Sends german message
                    Message = "\nLanguage: German :flag_de:\nTarget Point: " + TargetCP + "\nCurrent Point: " + CurrentCP + "\nWatch hours per stream: " + SessionTime + "\nWatch count per week: " + SessionsPerWeek + "\n" + SubscriptionToDev + "\nPoint Multiplier: " + Multiplier + "\nRaids: " + Raids + "\nStreaks: " + Streak + "\n\nProgress to target: " + Percentage.ToString().TrimEnd('\0') + "%\n\n**Point earn rate**\n" + EarningPerHour + "/hour\n" + EarningPerSession + "/stream\n" + EarningPerWeek + "/week\n\n**Time until target reached**\n" + MonthsLeft + " Months\n" + WeeksLeft + " Weeks\n" + DaysLeft + " Days\n" + HoursLeft + " Hours";
                } else if (Language == "Pусский") { //Sends russian message
                    Message = "\nLanguage: Russian :flag_ru:\nTarget Point: " + TargetCP + "\nCurrent Point: " + CurrentCP + "\nWatch hours per stream: " + SessionTime + "\nWatch count per week: " + SessionsPerWeek + "\n" + SubscriptionToDev + "\nPoint Multiplier: " + Multiplier + "\nRaids: " + Raids + "\nStreaks: " + Streak + "\n\nProgress to target: " + Percentage.ToString().TrimEnd('\0') + "%\n\n**Point earn rate**\n" + EarningPerHour + "/hour\n" + EarningPerSession + "/stream\n" + EarningPerWeek + "/week\n\n**Time until target reached**\n" + MonthsLeft + " Months\n" + WeeksLeft + " Weeks\n" + DaysLeft + " Days\n" + HoursLeft + " Hours";
                } else if (Language == "Nederlands") { //Sends dutch message
                    Message = "\nLanguage: Dutch :flag_nl:\nTarget Point: " + TargetCP + "\nCurrent Point: " + CurrentCP + "\nWatch hours per stream: " + SessionTime + "\nWatch count per week: " + SessionsPerWeek + "\n" + SubscriptionToDev + "\nPoint Multiplier: " + Multiplier + "\nRaids: " + Raids + "\nStreaks: " + Streak + "\n\nProgress to target: " + Percentage.ToString().TrimEnd('\0') + "%\n\n**Point earn rate**\n" + EarningPerHour + "/hour\n" + EarningPerSession + "/stream\n" + EarningPerWeek + "/week\n\n**Time until target reached**\n" + MonthsLeft + " Months\n" + WeeksLeft + " Weeks\n" + DaysLeft + " Days\n" + HoursLeft + " Hours";
                }
                // Webhook reads the shared URL field, so it must be set just before the call.
                // Share sets its own URL in the same way.
                URL = "https://discordapp.com/api/webhooks/WEBHOOK_ID/WEBHOOK_TOKEN";
                // IsEnabled is turned back on after the await whether or not the send succeeded,
                // so a failed send can be retried.
                ShareToDevButton.IsEnabled = false; //No second send while this one is on its way
                // Green marks only a successful post. A failed or rejected post leaves the button
                // as it was, so it can be sent again.
                if (await Webhook(s, e)) { //Send webhook to the developer
                    ShareToDevButton.Background = System.Windows.Media.Brushes.Green;
                }
                ShareToDevButton.IsEnabled = true;
            } else if (ShareToDevButton.Background == System.Windows.Media.Brushes.Green) { //DO NOT SEND AGAIN WTH
                if (Language == "English") {
                    MessageBox.Show("To avoid spamming, you can only send one time", "You can only send once", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                } else if (Language == "Türkçe") {
                    MessageBox.Show("Spam'i engellemek için sadece bir kez gönderebilirsiniz", "Sadece bir kez gönderebilirsiniz", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                } else if (Language == "Deutsch") {
                    MessageBox.Show("Um Spam zu vermeiden, kannst du dies nur ein Mal verschicken.", "Du kannst dies nur ein Mal verschicken.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                } else if (Language == "Pусский") {
                    MessageBox.Show("To avoid spamming, you can only send one time", "You can only send once", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                } else if (Language == "Nederlands") {
                    MessageBox.Show("To avoid spamming, you can only send one time", "You can only send once", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        /// <summary>
        /// Posts the results to the webhook URL the user entered, choosing a detailed or a one-line
        /// message. It has no once-only guard, and URLChanged resets the green mark when the URL
        /// changes.
        /// </summary>
        async void Share(object s, RoutedEventArgs e) {
            if (HideName == true) {
                Username = "Anonymous User";
            } else {
                Username = UsernameField.Text;
            }
            // The Detailed share tick decides between the full breakdown and the one-sentence
            // summary.
            if (DetailsTick.IsChecked == true) { //Detailed Share Event
                if (Language == "English" || Language == "Pусский" || Language == "Nederlands") { //Sends english message
                    // English, Russian and Dutch share the English text. It uses SubscriptionToDev
                    // but the localized RaidsDisplay and StreaksDisplay, and always adds the same
                    // flag tag, with only the language name changing.
                    Message = "I have taken a Channel Point Meter test and here are my results!\n\nMy picked language: " + Language + " :flag_gb:\nMy Target Points: " + TargetCP + "\nMy Current Points: " + CurrentCP + "\nMy watch them " + SessionTime + " Hours per stream\nMy watch them " + SessionsPerWeek + " Times per week\nMy " + SubscriptionToDev + "\nMy Multiplier: " + Multiplier + "\n" + RaidsDisplay + "\n" + StreaksDisplay + "\n\nI'm " + Percentage.ToString().TrimEnd('\0') + "% Complete to reach my target\n\n**My earning rate**\n" + EarningPerHour + " points/hour\n" + EarningPerSession + " points/stream\n" + EarningPerWeek + " points/week\n\n**Time left before I reach my target**\n" + MonthsLeft + " Months\n" + WeeksLeft + " Weeks\n" + DaysLeft + " Days\n" + HoursLeft + " Hours";
                } else if (Language == "Türkçe") { //Sends turkish message
                    // The Turkish and German versions use the localized SubscriptionDisplay, so
                    // the whole message follows the chosen language.
                    Message = "Ben bir kanal puan metresi testi aldım ve işte sonuçlarım!\n\nSeçtiğim dil: " + Language + " :flag_tr:\nHedef Puanım: " + TargetCP + "\nŞu anki puanım: " + CurrentCP + "\nOnları her yayında " + SessionTime + " saat izlerim\nHaftada onları " + SessionsPerWeek + " kez izlerim\nBenim " + SubscriptionDisplay + "\nBenim katsayım: " + Multiplier + "\n" + RaidsDisplay + "\n" + StreaksDisplay + "\n\nHedefime ulaşmaya %" + Percentage.ToString().TrimEnd('\0') + " tamamlandı\n\n**Puan kazanma oranlarım**\n" + EarningPerHour + " puan/saat\n" + EarningPerSession + " puan/yayın\n" + EarningPerWeek + " puan/hafta\n\n**Hedefime ulaşmaya kalan süreler**\n" + MonthsLeft + " ay\n" + WeeksLeft + " hafta\n" + DaysLeft + " gün\n" + HoursLeft + " saat";
                } else if (Language == "Deutsch") { //Sends german message
                    Message = "Ich habe einen Channel Point Rechner Test durchgeführt und das sind meine Ergebnisse!\n\nMeine ausgewählte Sprache: " + Language + " :flag_de:\nMeine Zielpunktzahl: " + TargetCP + "\nMeine aktuelle Punktzahl: " + CurrentCP + "\nIch schaue " + SessionTime + " Stunden pro Stream zu\nIch schaue " + SessionsPerWeek + " Mal pro Woche zu\nMein " + SubscriptionDisplay + "\nMein Multiplikator: " + Multiplier + "\n" + RaidsDisplay + "\n" + StreaksDisplay + "\n\nIch habe mein Ziel zu " + Percentage.ToString().TrimEnd('\0') + "% erreicht!\n\n**Meine Punktzuwachsrate**\n" + EarningPerHour + " Punkte pro Stunde\n" + EarningPerSession + " Punkte pro Stream\n" + EarningPerWeek + " Punkte pro Woche\n\n**Zeit übrig bis zum Erreichen meines Ziels**\n" + MonthsLeft + " Monate\n" + WeeksLeft + " Wochen\n" + DaysLeft + " Tage\n" + HoursLeft + " Stunde";
                }
                //End of Detailed Share Event
            } else { //Non-Detailed Share Event
                if (Language == "English" || Language == "Pусский" || Language == "Nederlands") { //Sends english message
                    // The short form always states months and weeks, even when the results page
                    // chose days or hours.
                    Message = "I have " + CurrentCP + " points. I'm " + Percentage.ToString().TrimEnd('\0') + "% Complete to and have " + MonthsLeft + " Months(That's around " + WeeksLeft + " Weeks) left until I reach my target of " + TargetCP + " Points!";
                } else if (Language == "Türkçe") { //Sends turkish message
                    Message = "Benim " + CurrentCP + " puanım var. " + TargetCP + " puanlık hedefime ulaşmama " + Percentage.ToString().TrimEnd('\0') + "% tamamlandı ve " + MonthsLeft + " ay(Yaklaşık " + WeeksLeft + " hafta) kaldı!";
                } else if (Language == "Deutsch") { //Sends german message
                    Message = "Ich habe " + CurrentCP + " Punkte. Ich bin zu " + Percentage.ToString().TrimEnd('\0') + "% an meinem Ziel angelangt und brauche noch " + MonthsLeft + " Monate(ca." + WeeksLeft + " Wochen), bis ich mein Ziel von " + TargetCP + " Punkten erreiche!";
                }
                //End of Non-Detailed Share Event
            }
            // Set from the text box right before sending, so the post goes to whatever URL is
            // currently typed.
            URL = URLField.Text;
            // Green marks success only. Unlike ShareToDev, a green button can still send again.
            if (await Webhook(s, e)) { //Turns green only when the post went through
                ShareButton.Background = System.Windows.Media.Brushes.Green;
            }
        }

        /// <summary>
        /// Posts the current Message and Username to URL and returns true only for a success
        /// status. Callers must set all three fields beforehand. A non-success reply returns false
        /// without a message, and an exception is shown to the user and also returns false.
        /// </summary>
        async Task<bool> Webhook(object s, RoutedEventArgs e) {
            // Form keys "content", "username" and "avatar_url" carry the message, the sender name
            // and a fixed avatar image.
            var values = new Dictionary<string, string> {
                { "content", Message },
                { "username", Username },
                { "avatar_url", "https://avatar.example/avatar.png" }
            };
            // A new HttpClient is created and disposed around each post.
            using (var client = new HttpClient()) {
                try {
                    // The await keeps the UI thread free while the request is in flight. The body
                    // is sent form-urlencoded.
                    var response = await client.PostAsync(URL, new FormUrlEncodedContent(values)); //Awaited so the window doesn't freeze
                    // Any 2xx status counts as success, and other statuses return false with no
                    // error shown.
                    return response.IsSuccessStatusCode;
                } catch (Exception ex) { //Invalid or unreachable URL
                    MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }
            }
        }
    }
}
