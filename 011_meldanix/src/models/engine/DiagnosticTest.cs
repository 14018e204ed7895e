/*
 * Declares a class that holds no state; its only member is a parameterless constructor with an
 * empty body.
 */
using asapi;
using log4net;
using meldanix.controllers;
using meldanix.helpers;
using meldanix.helpers.externalinterfaces;
using meldanix.helpers.exceptions;
using meldanix.models.device;
using meldanix.models.properties;

namespace meldanix.models.engine {
    class DiagnosticTest
    {
        public DiagnosticTest()
        {
        }

    }
}
