/*
 * Consent screen with fixed texts. The more-info command opens the privacy details on top, and
 * agreeing closes this screen and continues to the partner step. The close command and Close only
 * close the screen.
 */
using MvvmCross.ViewModels;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.ViewModels.MeerInfo;
using PensioenChecker.Core.ViewModels.Onboarding;
using PensioenChecker.Core.ViewModels.Tabs;
using System;
using System.Windows.Input;
using MvvmCross.Commands;

namespace PensioenChecker.Core.ViewModels
{
	public class DataPrivacyViewModel : BaseViewModel
	{
		public string PageTitle
		{
			get => "Toestemming verlenen";
		}

		public string Title
		{
			get => "We hebben je toestemming nodig";
		}

		public string Text
		{
			get => "Pensioenchecker heeft je toestemming nodig om jouw gegevens op te halen uit Mijnpensioenoverzicht.nl en deze te gebruiken om inzicht in jouw pensioen te geven. Pensioenchecker maakt bij de uitvoering gebruik van Obvevan.";
		}

		public string MeerInfoButtonText
		{
			get => "Meer informatie";
		}

		public string AgreeAndProceedButtonText
		{
			get => "Ja, ik geef toestemming";
		}

		public ICommand MeerInfoCommand
		{
			get => new MvxCommand(() =>
				{
				MvxNavigationService.Navigate<PrivacyMoreInfoViewModel>();
			});
		}

		public ICommand AgreeAndProceedCommand
		{
			get => new MvxCommand(() =>
			{
				// Closing first and then navigating keeps this screen from staying behind the
				// partner step.
				MvxNavigationService.Close(this);
				MvxNavigationService.Navigate<PartnerViewModel>();
			});
		}

		public ICommand CloseCommand
		{
			get => new MvxCommand(() =>
				{
					MvxNavigationService.Close(this);
				});
		}

		public async void Close()
		{
			// Awaits the close, unlike the close command, which starts it without waiting.
			await MvxNavigationService.Close(this);
		}

		public DataPrivacyViewModel() {}
	}
}
