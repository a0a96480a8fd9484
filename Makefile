dll = example/bin/BRABELIA.Component.dll

$(dll): src/*
	mkdir -p $(@D)
	mcs -t:library -r:System.Web -out:$@ -res:src/Calendar.js,BRABELIA.Component.Calendar.js src/*.cs

run: $(dll)
	nginx -c $$PWD/example/nginx.conf & fastcgi-mono-server4 /applications=/:example /socket=tcp

test: $(dll)
	setsid $(MAKE) run & \
	curl -fso /dev/null --retry 5 --retry-connrefused 127.0.0.1:8080/Default.aspx; \
	node --test tests; s=$$?; kill -- -$$!; exit $$s
