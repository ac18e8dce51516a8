/*
 * Holds the host and port strings for the login, bank, horn and task connections as public static
 * fields that any code can reassign.
 */
using UnityEngine;

public class IPConfig
{
    public static string loginIP="login-server.example";
    public static string loginPort="9009";



    public static string bankIP = "192.168.0.228";
    public static string bankPort = "8003";


    public static string hornIP="192.168.0.215";
    public static string hornPort="16090";



    public static string taskIP="192.168.0.146";
    public static string taskPort="16058";



}
