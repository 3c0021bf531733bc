<%@ Application Inherits="Melsano.RestPki.Site.Global" %>
