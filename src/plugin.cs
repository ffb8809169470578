/*
 * Adds an on-screen panel to a Unity game, loaded through BepInEx, for starting a Mirror host or
 * joining one at a typed address. OnGUI draws the panel on every GUI event and toggles it when F4
 * is released. Its two buttons call StartLanServer or ConnectToLanServer, which both act on the
 * shared NetworkManager.singleton and then hide the panel.
 */
using BepInEx;
using UnityEngine;
using Mirror;

namespace GambleDirectConnect
{
    [BepInPlugin("com.yourname.gambledirectconnect", "Gamble Direct Connect", "1.6.0")]
    public class Plugin : BaseUnityPlugin
    {
        private string targetIP = "26.x.x.x";
        private bool showMenu = true;

        private void Awake()
        {
            Logger.LogInfo("Мод Gamble Direct Connect успешно загружен!");
        }

        private void OnGUI()
        {
            // OnGUI runs once per GUI event, so the toggle is tied to the single KeyUp event;
            // Use() marks it consumed so later GUI handlers see it as used.
            if (Event.current != null && Event.current.isKey && Event.current.keyCode == KeyCode.F4 && Event.current.type == EventType.KeyUp)
            {
                showMenu = !showMenu;
                Event.current.Use();
            }

            if (!showMenu) return;

            GUI.color = Color.white;
            GUI.contentColor = Color.white;
            GUI.backgroundColor = Color.white;

            GUIStyle textStyle = new GUIStyle(GUI.skin.label);
            textStyle.normal.textColor = Color.white;
            textStyle.fontStyle = FontStyle.Bold;

            GUIStyle buttonStyle = new GUIStyle(GUI.skin.button);
            buttonStyle.normal.textColor = Color.white;

            GUILayout.BeginArea(new Rect(20, 20, 260, 140), GUIStyle.none);
            
            GUILayout.Label("=== Gamble LAN Menu ===", textStyle);
            GUILayout.Label("Press F4 to Hide / Show", textStyle);
            
            // TextField returns the edited text on each call, so it must be assigned back or
            // typing is lost; input is capped at 30 characters.
            targetIP = GUILayout.TextField(targetIP, 30);
            GUILayout.BeginHorizontal();
            if (GUILayout.Button("Host LAN", buttonStyle, GUILayout.Height(30)))
            {
                StartLanServer();
            }
            if (GUILayout.Button("Connect (IP)", buttonStyle, GUILayout.Height(30)))
            {
                ConnectToLanServer(targetIP);
            }
            GUILayout.EndHorizontal();
            GUILayout.EndArea();
        }

        private void StartLanServer()
        {
            // With no NetworkManager in the scene the click does nothing and the panel stays open.
            if (NetworkManager.singleton == null) return;
            Logger.LogInfo("Запуск LAN Сервера...");
            NetworkManager.singleton.StartHost();
            showMenu = false;
        }

        private void ConnectToLanServer(string ip)
        {
            if (NetworkManager.singleton == null) return;
            Logger.LogInfo("Подключение к серверу: " + ip);
            // The address must be set before StartClient, since the client connects to whatever
            // networkAddress holds at that moment.
            NetworkManager.singleton.networkAddress = ip;
            NetworkManager.singleton.StartClient();
            showMenu = false;
        }
    }
}
