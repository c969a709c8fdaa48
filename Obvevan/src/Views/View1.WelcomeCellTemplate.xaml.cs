/*
 * Builds, in code, one row of the welcome list: a tappable header with an icon, a title, a
 * subtitle and an optional red error line, then a detail body that starts hidden, then a bottom
 * rule. Item fields (Index, Icon, Title, SubTitle, SubTitleError, SubTitleErr, SubTitleRight) bind
 * to the row's own binding context. Colors come from ProviderProperties on the binding context of
 * the nearest enclosing View1, through relative bindings. Header taps go to Button_tapped, and the
 * root and the body both carry the item's Index as ClassId.
 */
using Obvevan.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Views
{
    public partial class View1 : ContentView
    {
		/// <summary>
		/// WelcomeCell의 정보 View
		/// DetailsListView item 템플릿으로 사용
		/// </summary>
		/// <returns>The data template.</returns>
		object LoadDataTemplate()
		{
			// 템플릿 루트
			// 아코디언에서 그룹의 누적 인덱스 = 유니크 ID
			StackLayout root = new StackLayout
			{
				Spacing = 0,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			root.SetBinding(ClassIdProperty, "Index");


			// 첫번째 TITLE 레이아웃
			StackLayout tableTitle = new StackLayout
			{
				Style = (Style)Application.Current.Resources["WelcomeListViewHeader"],
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			// Tap Event
			TapGestureRecognizer tap = new TapGestureRecognizer();

			// Only the header gets the gesture, so taps on the detail body or the bottom rule do
			// not raise Button_tapped.
			tap.Tapped += Button_tapped;
			tableTitle.GestureRecognizers.Add(tap);



			// 이미지
			Image titleIcon = new Image
			{
				Margin = new Thickness(10, 0, 0, 0),
			};
			// The icon source comes from the row item, and the 10-unit left margin sets it in from
			// the header edge.
			titleIcon.SetBinding(Image.SourceProperty, "Icon");
			tableTitle.Children.Add(titleIcon);

			// 제목 레이아웃
			StackLayout tableTitleContent = new StackLayout
			{
				Spacing = 0,
				Padding = new Thickness(5, 0, 0, 0),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};

            #region "Title"

            // Style lookups index Application.Current.Resources directly, so a missing key throws
            // when the template is built, not when it is drawn.
            var labelTitle = new Xamarin.Forms.Label
            {
                Style = (Style)Application.Current.Resources["WelcomeListTitle"]
            };
            
            var productViewTitleBinding = new Binding
            {
                Path = "Title"
            };
            
            labelTitle.SetBinding(Label.TextProperty, productViewTitleBinding);
            
            // FindAncestor with level 1 takes the nearest View1 above the cell, so the path starts
            // from that view's BindingContext and not from the row item.
            var colorTitleBinding = new Binding
            {
                Path = "BindingContext.ProviderProperties.WelcomeListTitleFontColor",
                Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor,
                    typeof(View1), 1)
            };
            
            labelTitle.SetBinding(Label.TextColorProperty, colorTitleBinding);
            
            tableTitleContent.Children.Add(labelTitle);
            #endregion
            
            #region "SubTitle"
            
            var labelSubTitle = new Xamarin.Forms.Label
            {
                Style = (Style)Application.Current.Resources["WelcomeListSubTitle"]
            };

            // The error label shares the subtitle style but overrides TextColor with red, and its
            // color is not bound to the provider properties.
            var labelSubTitleError = new Xamarin.Forms.Label
            {
                Style = (Style)Application.Current.Resources["WelcomeListSubTitle"],
                TextColor = Color.Red,
            };

            var productViewSubTitleBinding = new Binding
            {
                Path = "SubTitle"
            };
            
            labelSubTitle.SetBinding(Label.TextProperty, productViewSubTitleBinding);
            
            var subTitleColorBinding = new Binding
            {
                Path = "BindingContext.ProviderProperties.WelcomeListSubTitleFontColor",
                Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor,
                    typeof(View1), 1)
            };
            labelSubTitle.SetBinding(Label.TextColorProperty, subTitleColorBinding);
            
            var productViewSubTitleErrBinding = new Binding
            {
                Path = "SubTitleError"
            };

            // Visibility reads SubTitleErr while the text reads SubTitleError, so whether the
            // error line shows is set apart from its wording.
            var productViewSubTitleErrColorBinding = new Binding
            {
                Path = "SubTitleErr"
            };
            labelSubTitleError.SetBinding(Label.TextProperty, productViewSubTitleErrBinding);
            labelSubTitleError.SetBinding(Label.IsVisibleProperty, productViewSubTitleErrColorBinding);
            
            tableTitleContent.Children.Add(labelSubTitle);
            tableTitleContent.Children.Add(labelSubTitleError);

            #endregion
            
            
			// TITLE 하위에 타이틀 제목등이 있는 레이아웃
			tableTitle.Children.Add(tableTitleContent);
			// TITLE 레이아웃을 ROOT에 등록
			root.Children.Add(tableTitle);

			// 상세 등록 변수
			StackLayout tableBody = new StackLayout
			{
				Style = (Style)Application.Current.Resources["WelcomeListDetail"],
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				IsVisible = false
			};

            
            
            // The body background uses the same ListViewDetailBackgroundColor path as the detail
            // text view, so the two areas match.
            var backGroundColorBinding = new Binding
            {
                Path = "BindingContext.ProviderProperties.ListViewDetailBackgroundColor",
                Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor,
                    typeof(View1), 1)
            };
            
            tableBody.SetBinding(BackgroundColorProperty, backGroundColorBinding);
            // VisibilityConverter parses the string "False" into false, so the body starts
            // collapsed.
            tableBody.IsVisible = (bool)new VisibilityConverter().ConvertFromInvariantString("False");
            
            // The body gets the same Index-based ClassId as the root, which ties each detail body
            // to its own header row.
            tableBody.SetBinding(ClassIdProperty, "Index");
            
            
            // VIEW TABLE 상단에 선
            BoxView divider = new BoxView
            {
                HeightRequest = 1,
                Style = (Style)Application.Current.Resources["AccordianLineGray"],
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            

			// 줄간격 문제 때문에 soft 처리 
			CustomTextView lbl = new CustomTextView
			{
                Style = (Style)Application.Current.Resources["WelcomeListDetailFont"],
                LineHeight = 1.5f
			};
            
            var detailBindingBackGroundColor = new Binding
            {
                Path = "BindingContext.ProviderProperties.ListViewDetailBackgroundColor",
                Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor,
                    typeof(View1), 1)
            };
            // The text view has its own BgColor property, so the background is bound there as well
            // as on the body.
            lbl.SetBinding(CustomTextView.BgColorProperty, detailBindingBackGroundColor);
            // The link color is a fixed value set once and is not bound to the provider
            // properties.
            lbl.SetValue(CustomTextView.LinkColorProperty, "#4A8DC4");
            var detailBindingTextColor = new Binding
            {
                Path = "BindingContext.ProviderProperties.WelcomeListDetailFontColor",
                Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor,
                    typeof(View1), 1)
            };
                        
			// Text color and text below are set through Editor's bindable properties on the custom
			// text view.
			lbl.SetBinding(Editor.TextColorProperty, detailBindingTextColor);
            lbl.LineHeight = 1.5F;


            var productViewRightSubTitleBinding = new Binding
            {
                Path = "SubTitleRight"
            };
            
            // The detail text comes from SubTitleRight and can only be seen while the body is
            // visible.
            lbl.SetBinding(Editor.TextProperty, productViewRightSubTitleBinding);

            // VIEW TABLE 하단에 선
			BoxView hr = new BoxView
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 2
			};

			// 가장 하위에 따로 선언한 뷰테이블 과 선 같은 것들을 등록
			tableBody.Children.Add(divider);
			tableBody.Children.Add(lbl);
            
            // The order of Children.Add calls on root sets the vertical order: header, body, then
            // the rule.
            root.Children.Add(tableBody);

			hr.HorizontalOptions = LayoutOptions.FillAndExpand;

			var productViewAccordianLineBinding = new Binding
			{
				Path = "BindingContext.ProviderProperties.ListViewAccordianLine",
				Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor,
					typeof(View1), 1)
			};
			// The rule's color comes from ListViewAccordianLine, and its thickness is the
			// HeightRequest of 2 set above.
			hr.SetBinding(BoxView.ColorProperty, productViewAccordianLineBinding);

			// Add borderline
			root.Children.Add(hr);
            
            // The root is wrapped in a ViewCell because a list item template must produce a cell,
            // and it is returned as object.
            var vCell = new ViewCell { View = root };
            
            return vCell;
		}
    }
}
