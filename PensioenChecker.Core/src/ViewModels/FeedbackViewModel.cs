/*
 * Runs a three-step feedback dialog. Step 1 asks whether the app is useful: "no" leads to step 3,
 * which asks for improvement feedback, and "yes" leads to step 2, which asks for a rating. In
 * steps 2 and 3 the left button closes, and the right button raises a signal property and closes
 * one second later. Only Step raises change notifications, so views redraw the texts when Step
 * changes.
 */
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using PensioenChecker.Core.ViewModels.Base;
using System.Windows.Input;

namespace PensioenChecker.Core.ViewModels
{
	public class FeedbackViewModel : BaseViewModel
	{
		public string PageTitle { get; set; } = "Vind je de app nuttig?";

		public string DenkMetOnsMeeLink => ProcessScrappedDataService.SurveyURL != null ? ProcessScrappedDataService.SurveyURL : "https://survey.example/jfe/form/SURVEY_FORM_ID";

		public string Text { get; set; } = "We zouden graag willen weten of je de Pensioenchecker nuttig vindt. ";
		public string LeftButtonTitle { get; set; } = "Nee";
		public string RightButtonTitle { get; set; } = "Ja";
		public string FeedbackURL = "http://survey.example/jfe/form/FEEDBACK_FORM_ID";

		public object DoYouFindAppUsefulYesClicked { get; }

		public object DoYouFindAppUsefulNoClicked { get; }

		public object RateAppClicked { get; }

		public object GiveFeedbackClicked { get; }

		/// <summary>
		/// Starts at 1 to match the initial property texts, which equal what SetStep(1) sets.
		/// </summary>
		private int _step = 1;
		public int Step
		{
			get => _step;

			set
			{
				_step = value;
				RaisePropertyChanged(() => Step);
			}
		}

		public FeedbackViewModel() {}

		public void SetStep(int step)
		{
			switch (step)
			{
				case 1:
					PageTitle = "Vind je de app nuttig?";
					Text = "We zouden graag willen weten of je de Pensioenchecker nuttig vindt. ";
					LeftButtonTitle = "Nee";
					RightButtonTitle = "Ja";
					break;
				case 2:
					PageTitle = "Bedankt voor je feedback!";
					Text = "Zou je de Pensioenchecker ook willen beoordelen in de App Store?";
					LeftButtonTitle = "Nee, bedankt";
					RightButtonTitle = "Beoordelen";
					break;
				case 3:
					PageTitle = "Wat zou je verbeteren?";
					Text = "We zouden graag je feedback horen";
					LeftButtonTitle = "Nee, bedankt";
					RightButtonTitle = "Geef feedback";
					break;
			}

			// Set last so anything reacting to the Step notification reads texts that are already
			// updated. A step outside 1 to 3 changes Step but keeps the old texts.
			Step = step;
		}

		public void Close()
		{
			MvxNavigationService.Close(this);
		}

		public ICommand LeftButtonClickCommand
		{
			get => new MvxCommand(() =>
			{
				switch (Step)
				{
					case 1:
						SetStep(3);
						RaisePropertyChanged(() => DoYouFindAppUsefulNoClicked);
						break;
					case 2:
						MvxNavigationService.Close(this);
						break;
					case 3:
						MvxNavigationService.Close(this);
						break;
				}
			});
		}

		public ICommand RightButtonClickCommand
		{
			get => new MvxCommand(async () =>
			{
				switch (Step)
				{
					case 1:
						SetStep(2);
						RaisePropertyChanged(() => DoYouFindAppUsefulYesClicked);
						break;
					case 2:
						RaisePropertyChanged(() => RateAppClicked);
						// The dialog stays open for a second after the signal, then closes.
						await Task.Delay(1000);
						MvxNavigationService.Close(this);
						break;
					case 3:
						RaisePropertyChanged(() => GiveFeedbackClicked);
						await Task.Delay(1000);
						MvxNavigationService.Close(this);
						break;
				}
			});
		}

		public ICommand CloseCommand
		{
			get => new MvxCommand(() =>
			{
				MvxNavigationService.Close(this);
			});
		}
	}
}
