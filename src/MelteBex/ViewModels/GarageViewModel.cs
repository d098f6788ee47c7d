/*
 * Represents one garage row. Init copies Id, Name and Open from a Garage model and sets the
 * button's colours and text from Open. ToggleOpen turns the button on, sends the garage to the API
 * unless in test mode, waits twenty seconds and then turns the button back off. The button
 * therefore works as a timed pulse rather than a lasting switch.
 */
using MelteBex.Models;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace MelteBex.ViewModels
{
    public class GarageViewModel : BaseViewModel
    {
        readonly bool _isTest;

        private int id;
        private string name;
        private bool open;
        public Color buttonBackgroundColor;
        public Color buttonTextColor;
        public string buttonText;

        public int Id
        {
            get { return id; }
            set { SetProperty(ref id, value); }
        }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        public bool Open
        {
            get { return open; }
            // Open passes SetButtonState as its change callback, and the methods below also call
            // it directly after each assignment.
            set { SetProperty(ref open, value, onChanged: SetButtonState); }
        }

        public Color ButtonBackgroundColor
        {
            get { return buttonBackgroundColor; }
            set { SetProperty(ref buttonBackgroundColor, value); }
        }

        public Color ButtonTextColor
        {
            get { return buttonTextColor; }
            set { SetProperty(ref buttonTextColor, value); }
        }

        public string ButtonText
        {
            get { return buttonText; }
            set { SetProperty(ref buttonText, value); }
        }



        public ICommand ToggleOpen { get; }
        
        public GarageViewModel (bool isTest)
        {
            _isTest = isTest;

            ToggleOpen = new Command(async() => await ToggleOpenButton());
        }

        /// <summary>
        /// Open is set to true before ToGarage runs, so the API receives the garage with Open set
        /// to true.
        /// </summary>
        async Task ToggleOpenButton()
        {
            if (_isTest)
            {
                Open = true;
                SetButtonState();
                await WaitGarageClosing();
                Open = false;
                SetButtonState();
            }
            else
            {
                Open = true;
                SetButtonState();
                var result = await _apiService.SaveGarage(ToGarage());
                // On failure the alert replaces the wait, so the button returns to off as soon as
                // the alert is dismissed; on success it stays on for the full delay.
                if (result.Success)
                    await WaitGarageClosing();
                else
                    await Application.Current.MainPage.DisplayAlert("Error opening garage", result.ErrorMessage, "Ok");
                Open = false;
                SetButtonState();
            }
        }

        async Task WaitGarageClosing()
        {
            // 20000 milliseconds is twenty seconds, during which the button shows the on state.
            await Task.Delay(20000);
        }

        /// <summary>
        /// On shows white text on a green background; off shows dark grey text on a light grey
        /// background.
        /// </summary>
        void SetButtonState()
        {
            if(Open)
            {
                ButtonTextColor = Color.FromRgb(255, 255, 255);
                ButtonBackgroundColor = Color.FromRgb(0, 166, 3);
                ButtonText = TextResources.On;
            } else
            {
                ButtonTextColor = Color.FromRgb(51, 51, 51);
                ButtonBackgroundColor = Color.FromRgb(180, 180, 180);
                ButtonText = TextResources.Off;
            }
        }

        /// <summary>
        /// Returns this so the call can be used inline inside a Select, as the list loader does.
        /// </summary>
        public GarageViewModel Init(Garage garage)
        {
            Id = garage.Id;
            Name = garage.Name;
            Open = garage.Open;
            SetButtonState();

            return this;
        }


        /// <summary>
        /// Builds a new Garage from the current property values, used as the payload for
        /// SaveGarage.
        /// </summary>
        Garage ToGarage()
        {
            return new Garage(Id, Name, Open);
        }
    }
}
