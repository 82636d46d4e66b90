/*
 * Describes a service by its name and its vetoable and parallizable flags.
 */
using System;

namespace com.daltenor.artes.management
{
    interface ClusterServiceInfo
    {
        String getServiceName();

        bool isVetoable();

        bool isParallizable();
    }
}
