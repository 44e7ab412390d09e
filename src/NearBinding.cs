/*
 * Every static method here has an empty body, so each call returns at once whatever its arguments,
 * with no effect and no stored state, and callers may invoke them in any order on any platform.
 */
using UnityEngine;

public class NearBinding {
    public static void Setup(string displayName) {
        
    }

    public static void CreateRoom(string displayName, int maxClient) {
        
    }

    public static void SearchRoom(string displayName) {
        
    }

    public static void JoinRoom(string displayName) {
        
    }

    public static void CloseRoom() {
        
    }

    public static void OpenRoom() {
        
    }

    /// <summary>
    /// Neither the flag nor the text is read, so a null message is harmless; SendBytesMassage
    /// likewise ignores its byte array.
    /// </summary>
    public static void SendMassage(bool b, string msg) {
        
    }

    public static void SendBytesMassage(bool b, byte[] data) {
        
    }

    public static void Disconnect() {
        
    }

    public static void Kick(string displayName) {
        
    }

    public static void LeaveRoom() {
        
    }

    public static void SwitchRoomAvisible(bool b) {

    }

    public static void SwitchSearchRoom(bool b) {
        
    }
}
