/*
 * Builds an error popup from parameters passed at navigation. Prepare stores them, Initialize
 * turns them into title, text, image and button label, and TryAgainCommand picks the follow-up
 * from the error source. Missing network access overrides the error type, so an offline device
 * always gets the no-internet texts. Most texts have private setters that raise no notification,
 * so they are filled during Initialize, before the view reads them.
 */
using System;
using System.Windows.Input;
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.ViewModels.Onboarding;
using MvvmCross.ViewModels;
using PensioenChecker.Core.ViewModels.Tabs;
using Obvevan.Enums;
using Essentials = Xamarin.Essentials;

namespace PensioenChecker.Core.ViewModels
{
	public class ErrorPopupViewModel : BaseViewModel, IMvxViewModel<ErrorPopupParams>
	{
		private ErrorPopupParams _errorParams;

		private ErrorImage _errorImage;

		public string ErrorTitle { get; private set; }

		public string ErrorContent { get; private set; }

		/// <summary>
		/// Never holds a value, and raising a change notification for it is the only signal to open
		/// the login.
		/// </summary>
		public object OpenObvevanLogin { get; }

		public ErrorImage ErrorImage
		{
			get => _errorImage;
			set
			{
				_errorImage = value;
				RaisePropertyChanged(() => ErrorImage);
			}
		}

		public string TryAgainButtonText { get; private set; }

		public void Prepare(ErrorPopupParams parameter)
		{
			_errorParams = parameter;
		}

		public override System.Threading.Tasks.Task Initialize()
		{
			// Runs before base initialization, so every text is set when the view first reads it.
			SetErrorInfo();

			return base.Initialize();
		}

		public void SetErrorInfo()
		{
			// The integer is cast without a range check, and values with no case reach the default
			// texts.
			ErrorType errorType = (ErrorType)_errorParams.ErrorType;
			Essentials.NetworkAccess networkState = Essentials.Connectivity.NetworkAccess;
			// Checked first with an early return, so with no network access the error type is
			// ignored.
			if (networkState == Essentials.NetworkAccess.None)
			{
				ErrorTitle = "Geen internet beschikbaar";
				ErrorContent = "Check uw wifi verbinding\nof mobiele netwerk.";
				ErrorImage = ErrorImage.GeenInternetBeschikbaar;
				TryAgainButtonText = "Probeer opnieuw";
				return;
			}

			switch (errorType)
			{
				case ErrorType.InvalidQrCode:
				case ErrorType.QRCodeGetTokenError:
				case ErrorType.QRCodeGetObvevanSessionError:
					ErrorTitle = "Server niet beschikbaar";
					ErrorContent = "Probeer het over\neen paar minuten opnieuw";
					ErrorImage = ErrorImage.ServerNietBeschikbaar;
					TryAgainButtonText = "Probeer opnieuw";
					break;

				case ErrorType.LoginWithDatasourceAvailabilityZeroObvevanSession:
				case ErrorType.RetryThreeTimeError:
					ErrorTitle = "Helaas...";
					ErrorContent = "Op dit moment is het niet mogelijk om bij Mijnpensioenoverzicht.nl uw gegevens op te halen. Probeer het later opnieuw.";
					ErrorImage = ErrorImage.Helaas;
					TryAgainButtonText = "Probeer opnieuw";
					break;

				case ErrorType.OutDatedOS:
					ErrorTitle = "Oude telefoon software";
					ErrorContent = "U draait een verouderde versie van iOS. Upgrade uw telefoon om de app te gebruiken. De pensioenchecker heeft minimaal iOS 8 nodig om te werken. U moet de app afsluiten om uw telefoon te kunnen upgraden.";
					ErrorImage = ErrorImage.OudeTelefoonSoftware;
					TryAgainButtonText = "Afsluiten";
					break;

				case ErrorType.NetworkUnavailable:
				case ErrorType.GetObvevanSessionIntegrityCheckFailed:
					ErrorTitle = "Geen internet beschikbaar";
					ErrorContent = "Check uw wifi verbinding\nof mobiele netwerk.";
					ErrorImage = ErrorImage.GeenInternetBeschikbaar;
					TryAgainButtonText = "Probeer opnieuw";
					break;

				case ErrorType.VooruitblikUnavailable:
					ErrorTitle = "Fout bij informatie ophalen";
					// Unlike the other messages, this content holds an HTML anchor tag.
					ErrorContent = "Sommige pensioenuitvoerders delen geen gegevens. Controleer dit op <a href='https://www.mijnpensioenoverzicht.nl/'>Mijnpensioenoverzicht.nl</a> Bekijk uw te bereiken pensioen op de persoonlijke omgeving bij uw pensioenuitvoerder.";
					ErrorImage = ErrorImage.ErGingIetsMis;
					TryAgainButtonText = "Afsluiten";
					break;

				case ErrorType.UwKrijgtAlPensioen:
					ErrorTitle = "U krijgt al pensioen";
					ErrorContent = "We zien dat u al pensioen of AOW ontvangt. De Pensioenchecker heeft geen informatie voor u.";
					ErrorImage = ErrorImage.UwKrijgtAlPensioen;
					TryAgainButtonText = "Afsluiten";
					break;

				case ErrorType.UpdateAvailable:
					ErrorTitle = "Update beschikbaar";
					ErrorContent = "De Pensioenchecker is bijgewerkt. Download de laatste versie om door te gaan.";
					ErrorImage = ErrorImage.UwKrijgtAlPensioen;
					TryAgainButtonText = "Naar de appstore";
					break;

				default:
					ErrorTitle = "Er ging iets mis...";
					ErrorContent = "Probeer het over een paar minuten opnieuw";
					ErrorImage = ErrorImage.ErGingIetsMis;
					TryAgainButtonText = "Probeer opnieuw";
					break;
			}
		}

		public async void Close()
		{
			await MvxNavigationService.Close(this);
		}

		public ICommand TryAgainCommand
		{
			get => new MvxCommand(() =>
			{
				// Sources other than these two do nothing here, and the popup only closes.
				switch (_errorParams.Source)
				{
					case ErrorSource.OnboardingTour:
						// Error type 57 from onboarding opens the platform's store page instead of
						// restarting onboarding.
						if (_errorParams.ErrorType == 57)
						{
							string myPensioenKanaalApple = "https://apps.apple.com/nl/app/idAPP_STORE_ID";
							string myPensioenKanaalAndroid = "https://play.google.com/store/apps/details?id=PLAY_STORE_APP_ID";

							Essentials.Launcher.OpenAsync(Xamarin.Forms.Device.RuntimePlatform == "iOS" ? new Uri(myPensioenKanaalApple) : new Uri(myPensioenKanaalAndroid));
						}
						else
						{
							MvxNavigationService.Navigate<OnboardingViewModel>();
						}
						break;

					case ErrorSource.ObvevanDigiD:
						RaisePropertyChanged(() => OpenObvevanLogin);
						break;
				}

				// Error type 57 leaves the popup open whatever the source, and every other type
				// closes it after the source action.
				if (_errorParams.ErrorType != 57)
				{
					MvxNavigationService.Close(this);
				}
			});
		}
	}
}
