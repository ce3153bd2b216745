#!/bin/sh
# Update file served by the ApiServer stand-in (stubs/ApiServer) as the "new version".
# It only says so; there is no real installer behind it.
echo "IxreVia update (stand-in): nothing to install."
