#!/bin/sh
# Debian's chromium for HTML转PDF (PuppeteerSharp): name this file in the setting ChromeDriverPath.
# Chromium refuses to start as root without --no-sandbox; PuppeteerSharp adds --headless and its own flags.
exec /usr/bin/chromium --no-sandbox --disable-gpu --disable-background-networking "$@"
