// Stand-in for the COM speech-recognition component, which can't be had here (no COM, no
// microphone). The program creates it as the component's own class; it keeps the command lists,
// engines, lexicons, speakers, users and the engine's state, and recognizes typed lines: its
// microphone is the terminal.
using System;
using System.Threading;

namespace WizzSapiDll {
    public class sapiApplicationClass : sapiApplication {
        // The stand-in's own message numbers, one for each kind of message.
        private const int MsgEngineActivated = 1, MsgEngineDeactivated = 2;
        private const int MsgListeningCommands = 11, MsgListeningDictation = 12, MsgNotListening = 13;
        private const int MsgNothingHeard = 21;
        private const int MsgNotRecognized = 31, MsgEngineAlreadyActive = 32, MsgEngineNotActive = 33;

        private readonly sapiCommandListsClass commandLists = new sapiCommandListsClass();
        private readonly sapiEnginesClass engines = new sapiEnginesClass();
        private readonly sapiLexiconsClass lexicons = new sapiLexiconsClass();
        private readonly sapiSpeakersClass speakers = new sapiSpeakersClass();
        private readonly sapiUsersClass users = new sapiUsersClass();
        private bool engineActive;
        private bool recognizing;
        private bool dictation;
        private int wordId;

        public event sapiApplication_MicrophoneVolumeEventHandler MicrophoneVolume;
        public event sapiApplication_RecognizedCommandEventHandler RecognizedCommand;
        public event sapiApplication_RecognizedTextEventHandler RecognizedText;
        public event sapiApplication_EngineStateEventHandler EngineState;
        public event sapiApplication_SessionInterferenceEventHandler SessionInterference;
        public event sapiApplication_SessionStatusEventHandler SessionStatus;
        public event sapiApplication_RecognizedErrorEventHandler RecognizedError;

        /// <summary>
        /// A background thread reads standard input, one line an utterance, and hands each line to
        /// Hear on the thread that created this object, through its SynchronizationContext.
        /// </summary>
        public sapiApplicationClass() {
            SynchronizationContext creator = SynchronizationContext.Current;
            Thread microphone = new Thread(() => {
                string line;
                while ((line = Console.In.ReadLine()) != null) {
                    string heard = line;
                    if (creator == null) {
                        Hear(heard);
                    } else {
                        creator.Post(state => Hear(heard), null);
                    }
                }
            });
            microphone.IsBackground = true;
            microphone.Start();
        }

        public sapiCommandLists sapiCommandLists {
            get { return commandLists; }
        }

        public sapiEngines sapiEngines {
            get { return engines; }
        }

        public sapiLexicons sapiLexicons {
            get { return lexicons; }
        }

        public sapiSpeakers sapiSpeakers {
            get { return speakers; }
        }

        public sapiUsers sapiUsers {
            get { return users; }
        }

        public int EngineActivate() {
            if (engineActive) {
                return Refuse(MsgEngineAlreadyActive, "The engine is already active");
            }
            engineActive = true;
            if (EngineState != null) EngineState(MsgEngineActivated, "Engine activated");
            return 0;
        }

        public int EngineDeactivate() {
            engineActive = false;
            if (EngineState != null) EngineState(MsgEngineDeactivated, "Engine deactivated");
            return 0;
        }

        public int RecognitionStart(bool IsDictation, string GrammarName) {
            if (!engineActive) {
                return Refuse(MsgEngineNotActive, "The engine is not active");
            }
            recognizing = true;
            dictation = IsDictation;
            if (SessionStatus != null) {
                if (dictation) {
                    SessionStatus(MsgListeningDictation, "Listening for dictation");
                } else {
                    SessionStatus(MsgListeningCommands, "Listening for commands");
                }
            }
            return 0;
        }

        public int RecognitionStop() {
            recognizing = false;
            if (SessionStatus != null) SessionStatus(MsgNotListening, "Not listening");
            return 0;
        }

        /// <summary>
        /// Recognizes one utterance while recognition runs: a command of an active list, ignoring
        /// case and surrounding spaces; else, in dictation, its words; else an error.
        /// </summary>
        public void Hear(string line) {
            if (!recognizing) {
                return;
            }
            int level = Math.Min(line.Length, 100);
            if (MicrophoneVolume != null) {
                MicrophoneVolume(level, level < 60 ? "Green" : level < 85 ? "Yellow" : "Red");
            }
            string text = line.Trim();
            if (text.Length == 0) {
                if (SessionInterference != null) SessionInterference(MsgNothingHeard, "Nothing was heard");
                return;
            }
            foreach (sapiCommandListClass list in commandLists) {
                string command = list.IsActive ? list.Commands.Find(c => string.Equals(c.Trim(), text, StringComparison.OrdinalIgnoreCase)) : null;
                if (command != null) {
                    if (RecognizedCommand != null) RecognizedCommand(command, list.Name);
                    return;
                }
            }
            if (dictation) {
                string[] words = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < words.Length; i++) {
                    if (RecognizedText != null) RecognizedText(words[i] + " ", ++wordId, i == words.Length - 1);
                }
            } else {
                Refuse(MsgNotRecognized, "'" + text + "' was not recognized");
            }
        }

        private int Refuse(int MessageNumber, string MessageDescription) {
            if (RecognizedError != null) RecognizedError(MessageNumber, MessageDescription);
            return MessageNumber;
        }
    }
}
