/*
 * Keeps the app's scraped pension data, checklist progress and session timeout in one service.
 * SetScrappedPerson and SetScrappedInput parse JSON into ScrappedUpo and ScrappedOdm, which
 * ProviderNames, PensionAge and UserName then read, so those setters must run first. The five
 * checklist flags load from user preferences in the constructor, are written back on every
 * SetItemChecked and feed BadgeCount and the registered callbacks. The foreground and background
 * timers share the "user_authenticated" and "background_app_time" preferences and both end in
 * OnTimeoutExceeded.
 */
using MvvmCross;
using Newtonsoft.Json;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Models;
using PensioenChecker.Core.ViewModels;
using PensioenChecker.Core.ViewModels.Tabs;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using static PensioenChecker.Core.Bootstrap.AppConfig;

namespace PensioenChecker.Core.Service
{
    public class ProcessScrappedDataService : IProcessScrappedDataService
    {
        /// <summary>
        /// Five flags, one per checklist row, with row 0 treated as done until preferences say
        /// otherwise.
        /// </summary>
        private bool[] _checklistItemsChecked;
        private Action callbackBadgeUpdated;
        private Action<int> callbackCheckListItemTapped;
        /// <summary>
        /// Rebuilt on each read of ProviderNames.
        /// </summary>
        public List<string> _providerNames;
        private Action<int> callbackMoreMenuTapped;
        /// <summary>
        /// Created on the first StartAppInForegroundTimer call and reused afterwards.
        /// </summary>
        private AppTimer _foregroundTimer;
        protected readonly IAppUserPreferences AppUserPreferences;
        /// <summary>
        /// Starts with an empty handler, so raising it needs no null check.
        /// </summary>
        public event EventHandler OnTimeoutExceeded = (sender, args) => { };
        public UpoScrappedPerson ScrappedUpo { get; private set; }
        public ScrappedInventory ScrappedOdm { get; private set; }
        public List<PensionFundToolingModel> PensionFundToolingList { get; private set; }
        public string SurveyURL { get; private set; }
        public bool ShowUnderAOWAgeModal { get; set; }

        /// <summary>
        /// Values are zero-based positions in the five-flag checklist array.
        /// </summary>
        public static class CheckListItemID
        {
            // Checklist row 2 "Blijf op de hoogte".
            public const int NotificationAccess = 2;
        }

        /// <summary>
        /// Preferences must be resolved before GetChecklist, which reads them.
        /// </summary>
        public ProcessScrappedDataService()
        {
            AppUserPreferences = Mvx.IoCProvider.Resolve<IAppUserPreferences>();
            _checklistItemsChecked = this.GetChecklist();
        }

        /// <summary>
        /// Reads keys in order and stops at the first one never stored (Get returns the -1
        /// default), leaving that row and all later rows at their defaults. A stored 1 means
        /// checked, any other stored value unchecked. Example: stored 0, 1, then nothing gives
        /// false, true, false, false, false.
        /// </summary>
        public bool[] GetChecklist()
        {
            bool[] checklistItemsChecked = new bool[5] { true, false, false, false, false };
            for (int i = 0; i < 5; i++)
            {
                string prefKey = PrefChecklistItems[i];
                if (AppUserPreferences.Get(prefKey, -1) != -1)
                    checklistItemsChecked[i] = AppUserPreferences.Get(prefKey, -1) == 1;
                else
                    return checklistItemsChecked;
            }

            return checklistItemsChecked;
        }

        /// <summary>
        /// Writes all five rows as 1 or 0, so the array needs at least five entries.
        /// </summary>
        public void StoreChecklist(bool[] checklist)
        {
            for (int i = 0; i < 5; i++)
            {
                string prefKey = PrefChecklistItems[i];
                AppUserPreferences.Save(prefKey, checklist[i] ? 1 : 0);
            }
        }

        /// <summary>
        /// Only ever sets a row to checked; nothing here unchecks. The badge callback runs before
        /// the tab callback, and invokeTabAction false skips only the tab callback. An itemAt
        /// outside 0–4 throws from SetValue before anything is saved.
        /// </summary>
        public void SetItemChecked(int itemAt, bool invokeTabAction = true)
        {
            _checklistItemsChecked.SetValue(true, itemAt);
            StoreChecklist(_checklistItemsChecked);
            if (callbackBadgeUpdated != null) { callbackBadgeUpdated(); }

            if (invokeTabAction)
                if (callbackCheckListItemTapped != null) { callbackCheckListItemTapped(itemAt); }
        }

        /// <summary>
        /// Invokes the registered more-menu callback with 0, if one was set.
        /// </summary>
        public void SetMoreTabState()
        {
            if (callbackMoreMenuTapped != null) { callbackMoreMenuTapped(0); }
        }

        /// <summary>
        /// Returns the service's own array, not a copy; only SetItemChecked also persists and
        /// notifies.
        /// </summary>
        public bool[] ChecklistItemsChecked
        {
            get
            {
                return _checklistItemsChecked;
            }
        }

        /// <summary>
        /// Counts unchecked rows: with rows 0 and 1 checked the badge shows 5 − 2 = 3.
        /// </summary>
        public int BadgeCount
        {
            get
            {
                int badgeCount = 5;
                foreach (bool itemIsChecked in _checklistItemsChecked)
                {
                    if (itemIsChecked) badgeCount -= 1;
                }
                return badgeCount;
            }
        }

        /// <summary>
        /// Each of these setters replaces the previous callback; only one of each is kept.
        /// </summary>
        public void SetBadgeUpdatedCallback(Action callback)
        {
            this.callbackBadgeUpdated = callback;
        }

        public void setCheckListItemTappedCallback(Action<int> callback)
        {
            callbackCheckListItemTapped = callback;
        }

        public void setMoreMenuTappedCallback(Action<int> callback)
        {
            callbackMoreMenuTapped = callback;
        }

        /// <summary>
        /// Runs on the thread pool. The first call creates a 30-minute (1800 s) one-shot timer;
        /// later calls stop and restart it, which cancels the pending tick and starts the count
        /// again. When it fires while the user is authenticated, OnTimeoutExceeded is raised.
        /// </summary>
        public void StartAppInForegroundTimer()
        {
            Task.Run(() =>
            {
                if (_foregroundTimer == null)
                {
                    _foregroundTimer = new AppTimer(TimeSpan.FromSeconds(60 * 30), () =>
                    {
                        if (AppUserPreferences.Get("user_authenticated", false) != true)
                            return;

                        OnTimeoutExceeded(this, null);
                    });

                    _foregroundTimer.Start();
                }
                else
                {
                    _foregroundTimer.Stop();
                    _foregroundTimer.Start();
                }
            }).ConfigureAwait(false);
        }

        public void StopAppInForegroundTimer()
        {
            _foregroundTimer?.Stop();
        }

        /// <summary>
        /// Only acts for an authenticated user. Past the limit, the timeout event fires and the
        /// stored time is kept; otherwise the stored time is deleted and the foreground timer
        /// restarts.
        /// </summary>
        public void CheckBackgroundTimeout()
        {
            if (AppUserPreferences.Get("user_authenticated", false) != true)
                return;

            if (BackgroundTimeoutExceeded())
            {
                OnTimeoutExceeded(this, null);
            }
            else
            {
                AppUserPreferences.Delete("background_app_time");
                StartAppInForegroundTimer();
            }
        }

        /// <summary>
        /// A missing "background_app_time" defaults to now, giving a gap near 0 and no timeout. The
        /// limit is 240000 ms, four minutes: a time stored 300000 ms ago exceeds it.
        /// </summary>
        private bool BackgroundTimeoutExceeded()
        {

            var backgroundTime = AppUserPreferences.Get("background_app_time", DateTime.UtcNow.ToMillis()) ?? DateTime.UtcNow.ToMillis();
            var nowTime = DateTime.UtcNow.ToMillis();

            var exceeded = nowTime - backgroundTime;

            return exceeded > 240000L;
        }

        /// <summary>
        /// Records when the app went to background and stops the foreground timer; for an
        /// unauthenticated user neither happens.
        /// </summary>
        public void StartBackgroundTimeout()
        {
            if (AppUserPreferences.Get("user_authenticated", false) != true)
                return;

            AppUserPreferences.Save("background_app_time", DateTime.UtcNow.ToMillis());

            StopAppInForegroundTimer();
        }

        /// <summary>
        /// Needs ScrappedUpo and its provider list set by SetScrappedPerson; names keep that list's
        /// order.
        /// </summary>
        public List<string> ProviderNames
        {
            get
            {
                _providerNames = new List<string> { };
                foreach (ProviderContactDetails provider in ScrappedUpo.ProviderContactDetails)
                {
                    _providerNames.Add(provider.Name);
                }

                return _providerNames;
            }
        }

        /// <summary>
        /// -1 marks the age as not yet computed; SetScrappedInput resets it so new data is used.
        /// </summary>
        private int _pensionAge = -1;

        /// <summary>
        /// Takes the first detail of Type "StatePension", its first Values entry, and the lowest
        /// StartAgePayment there, truncated to int: 67.25 gives 67. Throws if no such detail or
        /// entry exists. A result of 0 or less is not cached and is recomputed on each read.
        /// </summary>
        public int PensionAge
        {
            get
            {
                if (_pensionAge <= 0)
                    _pensionAge = (int)ScrappedOdm
                        .Pensions
                        .PensioenDetails
                        .Where(p => p.Type == "StatePension")
                        .Select(p => p.Values.Select(x => x.ElderlyPensioen.Min(v => v.StartAgePayment)))
                        .First()
                        .First();
                return _pensionAge;
            }
        }
        /// <summary>
        /// Initials and surname joined by one space.
        /// </summary>
        public string UserName
        {
            get
            {
                string Name = ScrappedOdm.Person.Initials + " " + ScrappedOdm.Person.Surname;
                return Name;
            }
        }

        /// <summary>
        /// Blank input keeps the previous list. The verbatim @"\n" and @"\t" match two-character
        /// backslash sequences, not real newlines or tabs.
        /// </summary>
        public void SetPensionFundTooling(string pensionFundTooling)
        {
            if (string.IsNullOrWhiteSpace(pensionFundTooling)) return;

            pensionFundTooling = pensionFundTooling.Replace(@"\n", "").Replace(@"\t", "").Trim();

            //Deserialize the scrapped details    
            PensionFundToolingList = JsonConvert.DeserializeObject<List<PensionFundToolingModel>>(pensionFundTooling);

        }

        public void SetSurveyUrl(string surveyUrl)
        {
            SurveyURL = surveyUrl;
        }

        /// <summary>
        /// Blank personJson keeps the previous ScrappedUpo and leaves the provider JSON unread.
        /// </summary>
        public void SetScrappedPerson(string personJson, string providerContactDetailsJson)
        {
            if (string.IsNullOrWhiteSpace(personJson)) return;

            // Removes every euro sign and every period from the whole JSON text, so "€ 1.234,50"
            // becomes " 1234,50" for the Dutch parse below; periods elsewhere in the person data
            // go too.
            personJson = personJson.Replace("€", "").Replace(".", "").Trim();
            personJson = personJson.Replace(@"\n", "").Replace(@"\t", "").Trim();

            //Deserialize the scrapped details    
            ScrappedUpo = JsonConvert.DeserializeObject<UpoScrappedPerson>(personJson);
            // The provider JSON gets none of the cleaning applied above.
            ScrappedUpo.ProviderContactDetails = JsonConvert.DeserializeObject<List<ProviderContactDetails>>(providerContactDetailsJson);


            // Parsed with Dutch formatting, where the comma is the decimal separator: "1234,50"
            // gives 1234.5, and " 1234,50" (left of "€ 1.234,50") too. A failed parse leaves the
            // numeric value unchanged.
            var style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowCurrencySymbol | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
            var provider = new CultureInfo("nl-NL").NumberFormat;

            // Each of the three fields is parsed on its own, so one failure leaves the others
            // unaffected.
            bool result = Double.TryParse(ScrappedUpo.Expected, style, provider, out var valExpected);
            if (result)
                ScrappedUpo.ExpectedValue = valExpected;

            bool result2 = Double.TryParse(ScrappedUpo.Optimistic, style, provider, out var valOptimistic);
            if (result2)
                ScrappedUpo.OptimisticValue = valOptimistic;

            bool result3 = Double.TryParse(ScrappedUpo.Pessimistic, style, provider, out var valPessimistic);
            if (result3)
                ScrappedUpo.PessimisticValue = valPessimistic;

        }

        /// <summary>
        /// Blank input keeps the previous data and the cached pension age.
        /// </summary>
        public void SetScrappedInput(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return;

            _pensionAge = -1;

            var context = JsonConvert.DeserializeObject<ScrappedClientContext>(json);
            // Any missing level in the chain leaves ScrappedOdm null instead of throwing.
            ScrappedOdm = context?.Input?.Application?.Inventory;

            // Captured once so an unchanged birthday can be detected by comparing against it.
            var now = DateTime.Now;
            var birthday = ScrappedOdm?.Person?.DateOfBirth != null ? ScrappedOdm.Person.DateOfBirthValue : now;

            // Sends the age as a string through MessagingCenter only when a birth date was
            // present.
            if (birthday != now)
            {
                var age = Years(birthday, now).ToString();
                MessagingCenter.Send("App", "AgeCalculated", age);
            }

            // A retirement date earlier than now sends "StopFetchingAge"; when the date is missing
            // the comparison yields null and nothing is sent.
            if (ScrappedOdm?.Person?.RetirementDate != null && ScrappedOdm?.Person?.RetirementDateValue.CompareTo(now) < 0)
            {
                MessagingCenter.Send("App", "StopFetchingAge", "StopFetchingAge");
            }
        }

        /// <summary>
        /// Counts full years: for a year difference of 64 with the same month, an end day one
        /// before the start day gives 64 − 1 + 0 = 63, and the same day gives 64.
        /// </summary>
        public int Years(DateTime start, DateTime end)
        {
            // can't be older if month is higher
            // can't be older if same month and higher day
            return (end.Year - start.Year - 1) +
                (((end.Month > start.Month) ||
                ((end.Month == start.Month) && (end.Day >= start.Day))) ? 1 : 0);
        }


    }
}
