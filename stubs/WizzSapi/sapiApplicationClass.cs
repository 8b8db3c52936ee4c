// Stand-in for the COM speech-recognition component, which can't be had here (no COM, no
// microphone). The program creates it as the component's own class; it keeps the command lists
// and the engine's state.
namespace WizzSapiDll {
    public class sapiApplicationClass : sapiApplication {
        private readonly sapiCommandListsClass commandLists = new sapiCommandListsClass();
        private bool engineActive;
        private bool recognizing;
        private bool dictation;

        public event sapiApplication_MicrophoneVolumeEventHandler MicrophoneVolume;
        public event sapiApplication_RecognizedCommandEventHandler RecognizedCommand;
        public event sapiApplication_RecognizedTextEventHandler RecognizedText;
        public event sapiApplication_EngineStateEventHandler EngineState;
        public event sapiApplication_SessionInterferenceEventHandler SessionInterference;
        public event sapiApplication_SessionStatusEventHandler SessionStatus;
        public event sapiApplication_RecognizedErrorEventHandler RecognizedError;

        public sapiCommandLists sapiCommandLists {
            get { return commandLists; }
        }

        public int EngineActivate() {
            if (engineActive) {
                return 1;
            }
            engineActive = true;
            return 0;
        }

        public int EngineDeactivate() {
            engineActive = false;
            return 0;
        }

        public int RecognitionStart(bool IsDictation, string GrammarName) {
            recognizing = true;
            dictation = IsDictation;
            return 0;
        }

        public int RecognitionStop() {
            recognizing = false;
            return 0;
        }
    }
}
