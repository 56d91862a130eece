build: src/bin/ASPxButton.dll src/App_Data/OTN.db

src/bin/ASPxButton.dll: stubs/ASPxButton.cs
	mkdir -p src/bin
	mcs -target:library -r:System.Web -out:$@ $<

src/App_Data/OTN.db:
	sqlite3 $@ < src/App_Data/OTN.sql

start: build
	fastcgi-mono-server4 --applications=/:$(CURDIR)/src --socket=tcp:127.0.0.1:9000 & trap 'kill $$!' INT TERM EXIT; nginx -p $(CURDIR) -c stubs/nginx.conf

test:
	bash tests/run
