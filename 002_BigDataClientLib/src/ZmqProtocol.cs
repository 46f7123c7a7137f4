/*
 * Enumerations for client and server kinds, object encodings, query kinds, socket commands and
 * result states. Every member has an explicit number, so reordering members leaves their values
 * unchanged.
 */
using System;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace BigDataClientLib
{
    public enum eClientType
    {
        Controller = 0,
        HistoricalData = 1,
        LiveData = 2
    }

    public enum eServerType
    {
        //The order is important, most important must be first
        Service = 0,
        Console=1,
        DranovanAlyser=2,
    }

    public enum eObjectEncoding
    {
        JSON = 0,
        JSONARY = 1
    }

    public enum eQueryType
    {
        HistoricalSql = 0,
        HistoricalArchive = 1,
        LiveData = 2
    }


    public enum eSocketCommandType
    {
        Info = 0,
        UpdateSingle = 1,
        UpdateAll = 2,
        StopSingle = 3,
        StopAll = 4,
        Shutdown = 5
    }

    public enum eResultType
    {
        /// <summary>
        /// NOK is 0, so a default eResultType value reads as NOK.
        /// </summary>
        NOK = 0,
        OK = 1,
        NotEvaluated = 2,
        SystemError = 3,
    }



}
